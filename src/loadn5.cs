/*
 * Menu scene script with game.enemigo set to 5. Unlike the other variants, Start resets round,
 * chain and marks on game5 rather than on game, while ki, sayayin and enemigo are still set on
 * game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn5 : MonoBehaviour {
	
	private admobScript banner;
	
	
	private bool cargada;

	// Use this for initialization
	void Start () {
		
		banner = new admobScript ();
		banner.crear ();
		
		cargada = false;

		// Round, chain and marks are reset on game5 here, so the values of the same names on game
		// keep whatever an earlier scene left.
		game5.round = 1;
		game5.cadena = string.Empty;
		game5.palomitaenemy = 0;
		game5.palomitawarrio = 0;

		game.ki = 0;
		game.sayayin = 1;
		game.enemigo = 5;
		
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
			

			
			
			// The video button of this variant loads scene 12.
			SceneManager.LoadScene(12);

			
		}

		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			Application.Quit ();
		}
		
		
	}
}
