/*
 * Each frame, sets x to 4 units left of the controlador type that game.sayayin chooses, keeping y
 * and z.
 */
using UnityEngine;

public class m2ovekamera2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// With sayayin 2 and controlador2.x at 9, x becomes 5. Values outside 1 to 3 move nothing.
		if(game.sayayin == 1)
		{
			transform.position = new Vector3(controlador.x - 4, transform.position.y , transform.position.z);
		}
		if(game.sayayin == 2)
		{
			transform.position = new Vector3(controlador2.x - 4, transform.position.y , transform.position.z);
		}
		if(game.sayayin == 3)
		{
			transform.position = new Vector3(controlador3.x - 4, transform.position.y , transform.position.z);
		}
		
	}
}
