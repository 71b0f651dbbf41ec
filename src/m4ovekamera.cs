using UnityEngine;
using FastControls;

/// <summary>
/// Places the camera 4 units right of enemy4 every frame, keeping y and z.
/// </summary>
public class m4ovekamera : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = new Vector3(enemy4.x + 4, transform.position.y , transform.position.z);
	}
}
