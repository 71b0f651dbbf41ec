using UnityEngine;
using FastControls;

/// <summary>
/// Places the camera 4 units right of enemy every frame, keeping y and z.
/// </summary>
public class movekamera3 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = new Vector3(enemy.x + 4, transform.position.y , transform.position.z);
		
	}
}
