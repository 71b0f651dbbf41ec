using UnityEngine;
using UnityEngine.UI;

public class txtRki : MonoBehaviour {

	private Text txt;

	// Use this for initialization
	void Start () {
		// Needs a Text component on the same object.
		txt = GetComponent <Text>();
	}
	
	// Update is called once per frame
	void Update () {
		// Rebuilt every frame, so a total of 250 reads "KI : 250".
		txt.text = "KI : " + game.Rki;
	}
}
