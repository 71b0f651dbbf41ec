/*
 * Menu scene script with game.enemigo set to 3. Start creates an admobScript and calls crear, and
 * OnDestroy calls Destruir on it. Start also resets the shared round, chain, marks, ki and sayayin
 * values before OnGUI draws the three buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class loadn4 : MonoBehaviour {
	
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
		game.enemigo = 3;
		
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
		

		// The second button sits 170 pixels below the first, and the third uses a tenth of the
		// height plus 400.
		if (GUI.Button(new Rect(Screen.width/10, Screen.height/5+170, 200, 100),"+100KI video")) {
			
			
			// The video button of this variant loads scene 14.
			SceneManager.LoadScene(14);
			
		}

		if (GUI.Button(new Rect(Screen.width/10, Screen.height/10+400, 200, 100),"Salir")) {
			Application.Quit ();
		}
		
		
	}
}
