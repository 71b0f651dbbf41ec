/*
 * Holds static match state shared by fighter and enemy scripts. Each frame it copies controlador.x
 * and enemy.x into xw and xe, which enemy6 uses for spacing and entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class game : MonoBehaviour {

	public static bool activaenemigo;
	public static int sayayin=1,enemigo=2,vida=256;
	public static double ki,Rki;
	public static float poder = 256;
	public static int round = 1;
	public static string cadena = string.Empty, mensaje = string.Empty;
	public static bool activasayayin;
	public static bool anuncio;
	public static float xw,xe,vidaw1,vidaw2,vidaw3,vidae1,vidae2,vidae3;
	public static int nivel,palomitawarrio,palomitaenemy;
	public static bool activado=false;Text txt;
	void Start () {
		poder = 256;

		txt = GetComponent<Text>();
	}

    // Update is called once per frame
    void Update () {
		xw = controlador.x;
		xe = enemy.x;
	}
}
