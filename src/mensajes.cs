using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Copies game.mensaje into this object's Text every frame; needs a Text component.
/// </summary>
public class mensajes : MonoBehaviour {
  private Text txt;
	// Use this for initialization
	void Start () {
        txt = gameObject.GetComponent<Text>();
}
	
	// Update is called once per frame
	void Update () {
        txt.text = game.mensaje;
	}
}
