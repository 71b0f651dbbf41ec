/*
 * Each frame, copies onto this camera's x the x of the controlador type that game.sayayin selects,
 * with no offset, while y and z are kept.
 */
using UnityEngine;

public class movecamera2 : MonoBehaviour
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
		// Values other than 1, 2 or 3 leave the camera where it is.
		if(game.sayayin == 1)
		{
			 transform.position = new Vector3(controlador.x , transform.position.y , transform.position.z);
		}
		if(game.sayayin == 2)
		{
			 transform.position = new Vector3(controlador2.x , transform.position.y , transform.position.z);
		}
		if(game.sayayin == 3)
		{
			 transform.position = new Vector3(controlador3.x , transform.position.y , transform.position.z);
		}
	}
}
