/*
 * Menu scene script with game.enemigo set to 2. Start pairs a crear call on a new admobScript with
 * the Destruir call in OnDestroy, resets the shared match state, and OnGUI offers play, video and
 * quit buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn3 : MonoBehaviour {
	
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
		game.enemigo = 2;
		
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
		
		// GUI.Button returns true only during the OnGUI pass that handles the click, so the scene
		// load runs once per press.
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5, 200, 100),"Jugar")) {
			SceneManager.LoadScene(2);
		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5+170, 200, 100),"+100KI video")) {

				
			// The video button of this variant loads scene 13.
			SceneManager.LoadScene(13);

		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			Application.Quit ();
		}
		
		
	}
}
