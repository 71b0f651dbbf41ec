using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Copies game5.mensaje into this object's Text every frame; needs a Text component.
/// </summary>
public class mensajes5 : MonoBehaviour {
  private Text txt;
  public static string mensaje = String.Empty;
	// Use this for initialization
	void Start () {
        txt = gameObject.GetComponent<Text>();
}
	
	// Update is called once per frame
	void Update () {
        // Reads game5.mensaje, not this class's own static mensaje field.
        txt.text = game5.mensaje;
	}
}
