/*
 * Moves the camera's x 0.1 per frame toward a point 1 unit ahead of controlador5.x, with a
 * one-time snap to controlador5.x gated by the static posicion flag.
 */
using UnityEngine;

public class movecamera5 : MonoBehaviour
{
	// Use this for initialization
	public static bool posicion = false;
	void Start ()
	{
		 posicion = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(posicion)
		{
			// Snaps only when controlador5.x exceeds the camera's x by more than 2, clearing
			// posicion afterwards.
			if(controlador5.x - 2 > transform.position.x)
			{
				transform.position = new Vector3(controlador5.x , transform.position.y , transform.position.z);
				posicion = false;
			}
		}
		   
		// For example, with controlador5.x at 0 and the camera at 0, 1 > 0, so the camera steps to
		// 0.1.
		if(controlador5.x + 1 > transform.position.x)
		{
			transform.position = new Vector3(transform.position.x + 0.1f, transform.position.y , transform.position.z);
		}
        if(controlador5.x < transform.position.x - 1)
		{
			transform.position = new Vector3(transform.position.x- 0.1f, transform.position.y , transform.position.z);
		}	
		    
	}
}
