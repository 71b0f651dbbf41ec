/*
 * Each frame, moves this object along x to sit 2 units right of the enemy type that game.enemigo
 * selects, keeping its y and z.
 */
using UnityEngine;

public class m2ovekamera : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Values 1 to 6 pick enemy to enemy6, and any other value leaves the position untouched.
		// For example, enemigo 3 with enemy3.x at 10 puts x at 12.
		if(game.enemigo == 1)
		{
			transform.position = new Vector3(enemy.x + 2, transform.position.y , transform.position.z);
		}
		if(game.enemigo == 2)
		{
			transform.position = new Vector3(enemy2.x + 2, transform.position.y , transform.position.z);
		}
		if(game.enemigo == 3)
		{
			transform.position = new Vector3(enemy3.x + 2, transform.position.y , transform.position.z);
		}
		if(game.enemigo == 4)
		{
			transform.position = new Vector3(enemy4.x + 2, transform.position.y , transform.position.z);
		}
		if(game.enemigo == 5)
		{
			transform.position = new Vector3(enemy5.x + 2, transform.position.y , transform.position.z);
		}
		if(game.enemigo == 6)
		{
			transform.position = new Vector3(enemy6.x + 2, transform.position.y , transform.position.z);
		}
	}
}
