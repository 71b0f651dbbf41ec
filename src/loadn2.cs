/*
 * Menu scene script that matches loadn1 except that it sets game.enemigo to 1. Start creates an
 * admobScript and calls crear, then resets round, chain, marks, ki and sayayin, and OnDestroy
 * calls Destruir on that object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn2 : MonoBehaviour {
	
	private admobScript banner;
	
	
	private bool cargada;

	// Use this for initialization
	void Start () {
		
		banner = new admobScript ();
		banner.crear ();
		
		cargada = false;

		game.round = 1;
		game.cadena = string.Empty;
		game.palomitaenemy = 0;
		game.palomitawarrio = 0;
		game.ki = 0;
		game.sayayin = 1;
		game.enemigo = 1;

	}

	void OnDestroy(){
		banner.Destruir ();

	}

	// Update is called once per frame
	void Update () {
		
	}
	
	private void OnGUI() {
		
		GUI.contentColor = Color.yellow;
		
		GUI.contentColor = Color.cyan;
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5, 200, 100),"Jugar")) {
			SceneManager.LoadScene(2);
		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5+170, 200, 100),"+100KI video")) {
			// The video button of this variant loads scene 11, while Jugar loads scene 2 as in the
			// other menus.
			SceneManager.LoadScene(11);

		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			// Application.Quit ends the player in a build, and it has no effect inside the Unity
			// editor.
			Application.Quit ();
		}
		
		
	}
}
