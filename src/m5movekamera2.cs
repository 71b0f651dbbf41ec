using UnityEngine;

/// <summary>
/// Places the camera 4 units left of controlador5 every frame, keeping y and z.
/// </summary>
public class m5movekamera2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = new Vector3(controlador5.x - 4, transform.position.y , transform.position.z);
	}
}
