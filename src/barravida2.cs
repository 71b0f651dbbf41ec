using UnityEngine;

/// <summary>
/// Life and energy bars of both fighters. The fighters set and change these values; each bar is a
/// box as wide as the value it stands for.
/// </summary>
public class barravida2 : MonoBehaviour {

	// vida: player's life (300 full). vida3: player's energy (256 full). vida2: damage the opponent
	// has taken. vida9: energy the opponent has spent.
	public static float vida, vida2, vida3, vida9, vidadec, energiadec;

	void OnGUI () {
		GUI.Box (new Rect (10, 10, vida, 20), "");
		GUI.Box (new Rect (10, 40, vida3, 20), "");
		GUI.Box (new Rect (Screen.width - 310, 10, 300 - vida2, 20), "");
		GUI.Box (new Rect (Screen.width - 310, 40, 256 - vida9, 20), "");
	}
}
