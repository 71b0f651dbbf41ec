/*
 * Menu scene script with game.enemigo set to 6. Start creates an admobScript, calls crear on it
 * and resets the shared match state, OnDestroy calls Destruir on the same object, and OnGUI draws
 * play, video and quit buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn6 : MonoBehaviour {
	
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
		// Each menu variant differs here in the enemigo value it sets before Jugar loads scene 2.
		game.enemigo = 6;
		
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

			
			// The video button of this variant loads scene 16.
			SceneManager.LoadScene(16);

		}
		
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			Application.Quit ();
		}
		
		
	}
}
