using UnityEngine;
using FastControls;

/// <summary>
/// Places the camera 4 units left of controlador every frame, keeping y and z unchanged.
/// </summary>
public class movekamera2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = new Vector3(controlador.x - 4, transform.position.y , transform.position.z);
		
	}
}
