using UnityEngine;

public class col : MonoBehaviour {

	// Set by controlador2 and controlador3 when their charged attack lands.
	public static bool caida;
}
