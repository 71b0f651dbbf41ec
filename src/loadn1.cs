/*
 * Menu scene script. Start creates an admobScript, calls crear on it and resets the shared game
 * state for a new match with game.enemigo set to 4, and OnDestroy calls Destruir on that same
 * object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn1 : MonoBehaviour {

	private admobScript banner;

	private bool cargada;

	// Use this for initialization
	void Start () {

		banner = new admobScript ();
		banner.crear ();

		cargada = false;
		game.ki = 0;
		game.sayayin = 1;
		game.enemigo = 4;
		game.round = 1;
		game.cadena = string.Empty;
		game.palomitaenemy = 0;
		game.palomitawarrio = 0;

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

		// Button positions scale with the screen through integer division. On a 1920x1080 screen,
		// this button sits at (192, 216) and the video button sits at y 386.
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5, 200, 100),"Jugar")) {
			SceneManager.LoadScene(2);
		}

		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5+170, 200, 100),"+100KI video")) {
			// Each menu variant sends this button to a different scene, and this one loads scene
			// 15.
			SceneManager.LoadScene(15);

		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			Application.Quit ();
		}

		
	}
}
