/*
 * Runs a fourth fighting opponent in a Unity scene. Each frame, Update steps a timer-driven state
 * machine of flags (attacking, reeling, knocked down, pausing, chasing) that picks random attacks,
 * spawns effect and sound prefabs and destroys them later. OnCollisionEnter turns contacts from
 * objects named as hands, a foot and two projectiles into damage, blocks or knockdowns. Health
 * (vida) and energy (poder) are private, but every change to them is mirrored into barravida2's
 * static counters. Static flags such as golpeextra and bmover pass state from the collision
 * handler to the next Update. The enemy acts only while game.enemigo is 4; at zero health it sets
 * game.enemigo to 5 and loads scene build index 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Most timers below count seconds up by Time.deltaTime in Update and are zeroed when their flag
/// clears, so each flag and timer pair is one state that ends at its own threshold.
/// </summary>
public class enemy4 : MonoBehaviour {

	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camara3;
	public GameObject sespada;
	public GameObject spuño;
	public GameObject spatada;
	public GameObject spoder;
	public GameObject spoder2;
	public GameObject ecubriendo;
	public GameObject scaido;
	public GameObject sla;
	public GameObject spoder4;
	private GameObject psespada;
	private GameObject pspuño;
	private GameObject pspatada;
	private GameObject pspoder;
	private GameObject pspoder2;
	private GameObject pspoder4;
	private GameObject pcubriendo;
	private GameObject pcaido;
	private GameObject psla;
	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;
	/// <summary>
	/// Set when a hit lands; it blocks chasing, new action rolls and right-hand hits until Update
	/// clears it after 1 second.
	/// </summary>
	private bool golpeado = false;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;
	/// <summary>
	/// Raised by the foot collision and consumed on the next Update, which applies the extra hit
	/// unless the enemy is down.
	/// </summary>
	public static bool golpeextra = false;
	/// <summary>
	/// Health starts at 300; Update switches to the death sequence once it is zero or below, and
	/// each loss is also added to barravida2.vida2.
	/// </summary>
	private float vida = 300f;
	/// <summary>
	/// Energy starts at 256; attacks and blocks spend 50, 150 or 5, and barravida2.vida9 moves by
	/// the opposite amount.
	/// </summary>
	private float poder = 256f;


	/// <summary>
	/// Written in Update; x is read later in the same frame by the knockback, clamp and chase
	/// checks.
	/// </summary>
	public static float x;
	public static float y;
	public static float z;
	private bool ataque;
	private float accion;
	private bool accionactivada=false;
	private float tiempoaccion;
	private bool corriendo;
	/// <summary>
	/// Shared by the three sound-cleanup timers, so while more than one of their flags is set it
	/// grows by one deltaTime per set flag each frame.
	/// </summary>
	private float tiemposonidos;
	private bool bsespada;
	private bool bspuño;
	private bool bpspatada;
	/// <summary>
	/// Random roll made for each hand hit: above 0.5 the hit lands, otherwise the enemy tries to
	/// block.
	/// </summary>
	private float escudo;
	private bool parado;
	private float tiempoparado;
	private float tiempoperder;
	/// <summary>
	/// Arms a delayed spawn of the sla prefab 1.2 seconds after a kick.
	/// </summary>
	private bool slah = false;
	private float tiempomover = 0f;
	/// <summary>
	/// Set by projectile collisions; while it is set, Update pushes the enemy toward +x for one
	/// second.
	/// </summary>
	public static bool bmover=false;
	private float tiempogolpe = 0f;
	private bool dpoder=false;
	private float tdpoder=0f;
	private bool izq = false;
	public static bool perdio=false;
	private bool energia=false;
	private float tiempoenergia=0f;
	private float tiempoespb = 0f;
	/// <summary>
	/// Set when the combo releases spoder2; in this class only Start clears it, and while it is
	/// true the combo cannot be rolled again.
	/// </summary>
	public static bool pespecial = false;
	private bool ganado = false;
	private bool ataque2 = false;
	private bool ataque3 = false;
	private bool ataque4 = false;
	private float tiempoa2 = 0f;
	private float tiempoa3 = 0f;
	private float tiempoa4 = 0f;
	private bool actip2 = false;
	/// <summary>
	/// True for about 1.2 seconds while the combo runs; during that time right-hand and projectile
	/// hits are ignored.
	/// </summary>
	public static bool iespecial = false;
	private float tiempopoder = 0f;
	private bool cubrido=false;
	private float tiempocubrido=0f;


	/// <summary>
	/// Makes the placement at game.xe happen only once per Start.
	/// </summary>
	private bool activado = false;




	// Use this for initialization
	void Start () {


		dpoder=false;
		tdpoder=0f;

		tiempocubrido =0f;
		cubrido=false;

		activado = false;

		poder = 256f;

		tiempopoder = 0f;
		iespecial = false;

		golpeextra = false;

		actip2 = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;

		tiempoa2 = 0f;
		tiempoa3 = 0f;
		tiempoa4 = 0f;


		ganado = false;
		tiempoespb = 0f;

		// Camera 2 is the default view; projectile knockdowns switch to camera 1 and a controller
		// special to camera 3, and the idle branch in Update switches back to camera 2.
		camara1.SetActive(false);
		camara3.SetActive(false);
		camara2.SetActive(true);

		pespecial = false;

		tiempomover = 0f;
		bmover = false;
		energia = false;
		tiempoenergia = 0f;
		slah = false;
		tiempogolpe = 0f;
		izq = false;

		// Resets the shared bar counters: vida and vida3 to the same starting values as vida and
		// poder here, and the damage and spent-energy counters to zero.
		barravida2.vida9 = 0;
		barravida2.energiadec = 0;
		barravida2.vida = 300;
		barravida2.vida2 = 0;
		barravida2.vida3 = 256;
		barravida2.vidadec = 0;



		corriendo = false;
		caido = false;
		golpeado = false;


		ataque = false;
		game.cadena = "";


		vida = 300f;
		tiempoparado = 0f;
		tiemposonidos = 0f;
		tiempoaccion = 0f;
		tiempocaido = 0f;
		tiempogolpeado = 0f;
		tiempoperder = 0f;
		perdio = false;


	}
	
	// Update is called once per frame
	void Update () {

		// While enemy 1, 2 or 3 is active, this object is parked at z = -300, away from the z =
		// -10 where it fights.
		if (game.enemigo == 2) {
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);
		}		

		if (game.enemigo == 1) {
			transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
		}

		if (game.enemigo == 3) {
			transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
		}

		// On first activation the enemy takes the x stored in game.xe, and the activaenemigo
		// signal is consumed so that this runs once.
		if (game.activaenemigo == true && activado == false &&game.enemigo==4) {
			transform.position = new Vector3(game.xe, transform.position.y, -10);
			game.activaenemigo = false;
			activado = true;
		}



		if (game.enemigo==4) {
			if (vida > 0f) {
				x = transform.position.x;

				game.xe = transform.position.x;

				if (bspuño == true) {
					tiemposonidos += 1 * Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(pspuño);
						bspuño = false;
						tiemposonidos = 0f;
					}
				}




				// Energy refill of 50 every 5 seconds while poder is below 256. Example: 156
				// becomes 206 after 5 seconds and 256 after 10, and vida9 drops by 50 each time.
				tiempopoder += 1 * Time.deltaTime;
				
				if(tiempopoder > 5f && poder < 256f)
				{
						poder += 50f;
						barravida2.vida9 -= 50;
						tiempopoder = 0f;
				}

				


				// A special from controlador, controlador2 or controlador3 costs 50 health and
				// knocks the enemy down with camera 3. The three flags are cleared here so that
				// each special counts once; caido is not checked.
				if (controlador.pespecial == true || controlador2.pespecial==true ||controlador3.pespecial==true) {
					camara1.SetActive(false);
					camara3.SetActive(true);
					camara2.SetActive(false);
					vida = vida - 50f;
					barravida2.vida2 += 50;
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|back_flip");
					caido = true;
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, 11.33f), Sangrepokita.transform.rotation);
					controlador.pespecial = false;
					controlador2.pespecial = false;
					controlador3.pespecial = false;
				}

			
				// Knockback moves the enemy 0.4 units per frame toward +x while x is below 43.
				// After one second, a 50% roll may fire the medium energy attack if poder is above
				// 50.
				if (bmover==true) {
					tiempomover += 1 *  Time.deltaTime;
					
					if (x <43f) {
						transform.position = new Vector3(transform.position.x + 0.4f,transform.position.y,transform.position.z);

					}
					
					if(tiempomover > 1f)
					{
						accion = Random.value;
						if(accion <0.5 && poder > 50f)
						{
							anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_medium_attack1");
							pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);	
							pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1f, transform.position.y + 0.2f, -10f), spoder.transform.rotation);
							dpoder = true;
							ataque2 = true;
							slah = false;
							bpspatada = true;
							poder -= 50f;
							barravida2.vida9 += 50;
						}
						
						bmover = false;
						tiempomover = 0f;
					}				
				}

				// The extra hit deals 10 damage, cancels any attack including the combo, and plays
				// the hit reaction. The flag clears either way, so a foot hit taken while down is
				// dropped.
				if (golpeextra == true) {
					if(caido == false)
					{
						ataque = false;
						ataque2 = false;
						ataque3 = false;
						ataque4 = false;
						actip2 = false;
						tiempoa4 = 0f;
						iespecial = false;
						parado = false;
						corriendo = false;
						caido = false;
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_strong_attack1_hit");
						golpeado = true;
						vida = vida - 10f;
						barravida2.vida2 += 10;
						pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
					}
					golpeextra = false;
				}

				// Each spawned prefab handle is destroyed when its timer passes its limit: the
				// power effect after 5 seconds, the block effect after 1.5 and the sounds after 1.
				if(dpoder == true)
				{
					tdpoder += 1 *  Time.deltaTime;
					if(tdpoder > 5f)
					{
						Destroy(pspoder);
						dpoder = false;
						tdpoder = 0f;
					}
				}
				
				if(cubrido == true)
				{
					tiempocubrido += 1 * Time.deltaTime;
					if(tiempocubrido > 1.5f)
					{
						Destroy(pcubriendo);
						cubrido = false;
						tiempocubrido = 0f;
					}
				}
				
				if(bsespada == true)
				{
					tiemposonidos += 1 * Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(psespada);
						bsespada = false;
						tiemposonidos = 0f;
					}
				}
				
				if(bpspatada == true)
				{
					tiemposonidos += 1 * Time.deltaTime;
					if(tiemposonidos > 1f)
					{
						Destroy(pspatada);
						bpspatada = false;
						tiemposonidos = 0f;
					}
				}
				
				
				
				if (energia == true) {
					tiempoenergia += 1 * Time.deltaTime;
					if(tiempoenergia > 3f)
					{
						energia = false;
						tiempoenergia = 0f;
					}
				}
				// The delayed slash appears only if the enemy was neither hit nor knocked down
				// when the 1.2 seconds run out.
				if (slah == true) {
					tiempogolpe += 1 * Time.deltaTime;
					if(tiempogolpe > 1.2f)
					{
						if(caido == false && golpeado == false)
						{
							psla = Instantiate (sla, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), sla.transform.rotation);
						}
						tiempogolpe = 0f;
						slah = false;
					}
				}
				
				
				// Keeps the enemy from being left of game.xw by snapping it 1.3 units to its
				// right; it uses the x read at the start of this frame.
				if(x < game.xw)
				{
					transform.position = new Vector3(game.xw + 1.3f,transform.position.y,transform.position.z);
				}
				
				
				// With no attack, hit or fall active, the enemy idles only inside the band from
				// game.xw + 0.5 to game.xw + 1.3; otherwise it flies toward -x at 0.2 units per
				// frame. Example: with game.xw = 10 and x = 12, the enemy is outside the band and
				// moves to 11.8.
				if(ataque2 == false && ataque3 ==false && ataque4==false && ataque == false && golpeado == false && caido == false)
				{
					if(x < game.xw+1.3f && x > game.xw + 0.5f)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|deep_idle");
						corriendo = false;
						camara1.SetActive(false);
						camara3.SetActive(false);
						camara2.SetActive(true);
						slah = false;
					}				
					else
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|fly_forward");				
						transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);				
						corriendo = true;
						slah = false;
					}	
				}	
				
				// The chase step above sets corriendo whenever the enemy is out of the band, so a
				// new action is rolled only while it stands in range and is not pausing.
				if(ataque2 == false && ataque3 ==false && ataque4==false &&ataque == false && parado == false && corriendo == false && caido == false && golpeado == false)
				{
					accion = Random.value;
					
					// Roll ranges: above 0.7 pauses for 1.3 s, 0.1–0.2 punches, 0.2–0.3 is the
					// medium energy attack, 0.3–0.5 the combo and 0.5–0.7 the kick. A roll of 0.1
					// or below, an exact boundary, or a failed energy or state check picks
					// nothing, and the roll repeats next frame.
					if(accion >0.7f)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|deep_idle");
						parado = true;
					}
					
					
					if(accion >0.1f && accion < 0.2f)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|ref_autopunch");
						ataque = true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);	
						bpspatada = true;
						slah = false;
					}
					
					// Spends 50 energy at once, and dpoder keeps the power effect alive for 5
					// seconds.
					if(accion >0.2f && accion < 0.3f && poder > 50f)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_medium_attack1");
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);	
						pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1f, transform.position.y + 0.2f, -10f), spoder.transform.rotation);
						dpoder = true;
						ataque2 = true;
						slah = false;
						bpspatada = true;
						poder -= 50f;
						barravida2.vida9 += 50;
						
					}

					// The combo needs more than 150 energy but spends it only when spoder2 is
					// released at 1 second. It is skipped while controlador or controlador2 has
					// iespecial set, or while pespecial is already set.
					if(accion >0.3f && accion < 0.5f && caido == false && controlador.iespecial==false && poder > 150f && pespecial == false && controlador2.iespecial==false)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|combo_1");	
						psespada = Instantiate (sespada, new Vector3 (transform.position.x + 2f, transform.position.y, -10.33f), sespada.transform.rotation);	
						bsespada = true;
						ataque4=true;
						iespecial = true;
						slah = false;
					}
					
					// The kick also arms slah for the delayed slash.
					if(accion >0.5f && accion < 0.7f && ataque3 ==false)
					{
						anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|blow_kick_front");
						ataque3 = true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);					
						bpspatada = true;
						if (slah == false) {
							slah = true;
						}
					}
				}	
				
				// Attack durations are 1.1 s for the punch, 1.2 s for the medium attack and 1.1 s
				// for the kick; while any is set, chasing and new rolls wait.
				if(ataque == true)
				{
					tiempoaccion += 1 * Time.deltaTime;
					if(tiempoaccion > 1.1f)
					{
						ataque = false;
						tiempoaccion = 0f;
					}
				}				
				
				
				if(ataque2 == true)
				{
					tiempoa2 += 1 * Time.deltaTime;
					if(tiempoa2 > 1.2f)
					{
						ataque2 = false;
						tiempoa2 = 0f;
					}
				}
				
				if(ataque3 == true)
				{
					tiempoa3 += 1 * Time.deltaTime;
					if(tiempoa3 > 1.1f)
					{
						ataque3 = false;
						tiempoa3 = 0f;
					}
				}
				
				if(ataque4 == true)
				{
					tiempoa4 += 1 * Time.deltaTime;
					// One second into the combo, if the enemy is not reeling or down, spoder2
					// spawns once (actip2 guards it) and 150 energy is spent. Example: poder 256
					// becomes 106 and vida9 rises by 150; the combo ends at 1.2 s.
					if(tiempoa4 > 1f && actip2 == false && golpeado == false && caido == false)
					{
						pspoder2 = Instantiate (spoder2, new Vector3 (transform.position.x - 1.8f, transform.position.y-1f, -10f), spoder.transform.rotation);	
						pespecial=true;
						actip2 = true;
						poder -= 150f;
						barravida2.vida9 += 150;
					}
					if(tiempoa4 > 1.2f)
					{
						ataque4 = false;
						actip2 = false;
						tiempoa4 = 0f;
						iespecial = false;
					}
				}
				
				// y and z are refreshed only here, after this frame's movement.
				x = transform.position.x;
				y = transform.position.y;
				z = transform.position.z;
				if(parado == true)
				{
					tiempoparado += 1 * Time.deltaTime;
					if(tiempoparado > 1.3f)
					{
						parado = false;
						tiempoparado = 0f;
					}
				}
				
				
				// A knockdown lasts 1.6 seconds and a hit reaction 1 second; until they end, no
				// chase or new action runs.
				if(caido == true)
				{
					tiempocaido += 1 * Time.deltaTime;
					if(tiempocaido > 1.6f)
					{
						Destroy(pcaido);
						caido = false;
						tiempocaido = 0f;
					}
				}
				
				if(golpeado == true)
				{
					tiempogolpeado += 1 * Time.deltaTime;
					if(tiempogolpeado > 1f)
					{
						golpeado = false;
						tiempogolpeado = 0f;
					}
				}
				
				
				}else{
					// Death replays the animation request every frame. After 2 seconds the enemy
					// is parked at z = -300, perdio is raised, game.enemigo becomes 5 and build
					// index 7 loads.
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|die_backwards");
					tiempoperder += 1 * Time.deltaTime;
					if(tiempoperder > 2f)
					{
						transform.position = new Vector3(transform.position.x,transform.position.y,-300f);
						perdio = true;
						game.enemigo=5;
						SceneManager.LoadScene (7); 
					}	
				}
			}
		}
		/// <summary>
		/// Chooses the reaction by the name of the colliding object.
		/// </summary>
		void OnCollisionEnter (Collision collision) {		
			// A left-hand hit lands on a roll above 0.5. Otherwise the enemy blocks if poder is
			// above 5 and no block effect is showing, and if not, the hit lands anyway. Damage is
			// 2, 4 or 8 for game.sayayin 1, 2 or 3, and no damage for any other value.
			if (collision.gameObject.name == "Bip01 L Hand" && caido == false) {
				escudo = Random.value;
				if (escudo > 0.5f) {
					ataque = false;
					ataque2 = false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
					if (game.sayayin == 1) {
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if (game.sayayin == 2) {
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}
					if (game.sayayin == 3) {
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
					
				} else if (poder > 5f && cubrido == false) {
					// The block effect lasts 1.5 s; while it shows, cubrido makes any further
					// unblocked hand hit land.
					pcubriendo = Instantiate (ecubriendo, new Vector3 (transform.position.x, transform.position.y + 2.5f, -10f), transform.rotation);
					cubrido = true;
					poder = poder - 5f;
					barravida2.vida9 += 5;
				} else {
					ataque = false;
					ataque2 = false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
					if (game.sayayin == 1) {
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if (game.sayayin == 2) {
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}
					if (game.sayayin == 3) {
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				}
			}
			
			// Right-hand hits follow the same rules but are ignored while the enemy is reeling,
			// down, or in its combo.
			if (collision.gameObject.name == "Bip01 R Hand" && golpeado == false && caido == false && iespecial == false) {
				escudo = Random.value;
				if (escudo > 0.5f) {
					ataque = false;
					ataque2 = false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					golpeado = false;
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
					if (game.sayayin == 1) {
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if (game.sayayin == 2) {
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}
					if (game.sayayin == 3) {
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				} else if (poder > 5f && cubrido == false) {
					pcubriendo = Instantiate (ecubriendo, new Vector3 (transform.position.x, transform.position.y + 2.5f, -10f), transform.rotation);
					cubrido = true;
					poder = poder - 5f;
					barravida2.vida9 += 5;
				} else {
					ataque = false;
					ataque2 = false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate (Sangrepokita, new Vector3 (transform.position.x, transform.position.y + 1f, -10f), Sangrepokita.transform.rotation);
					if (game.sayayin == 1) {
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if (game.sayayin == 2) {
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}
					if (game.sayayin == 3) {
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				}
			}


			
			
			// Foot hits are only recorded here and Update applies them, so repeated contacts
			// before the next frame count once.
			if(collision.gameObject.name == "Bip01 R Foot_end" && golpeextra == false)
			{
				golpeextra = true;
			}
			// Projectile hits knock the enemy down with camera 1, start the knockback push and
			// deal 10, 20 or 30 damage by game.sayayin; they are ignored while the enemy is down
			// or in its combo.
			if (collision.gameObject.name == "LightningBall(Clone)" && caido == false && iespecial==false) {
				camara1.SetActive(true);
				camara3.SetActive(false);
				camara2.SetActive(false);
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				
				if(bmover==false)
				{
					bmover = true;
				}
				
				anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|back_flip");
				caido = true;
				if (game.sayayin == 1) {
					vida = vida - 10f;
					barravida2.vida2 += 10;
				}
				if (game.sayayin == 2) {
					vida = vida - 20f;
					barravida2.vida2 += 20;
				}
				if (game.sayayin == 3) {
					vida = vida - 30f;
					barravida2.vida2 += 30;
				}
			}
			// The fire beam gives the same knockdown, push and damage as the lightning ball.
			if (collision.gameObject.name == "FireBeamMobile(Clone)" && caido == false && iespecial==false) {
				camara1.SetActive(true);
				camara3.SetActive(false);
				camara2.SetActive(false);
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				
				if(bmover==false)
				{
					bmover = true;
				}
				anim.CrossFade ("ecx.broly.ssj4.qc_skeleton|back_flip");
				caido = true;
				if (game.sayayin == 1) {
					vida = vida - 10f;
					barravida2.vida2 += 10;
				}
				if (game.sayayin == 2) {
					vida = vida - 20f;
					barravida2.vida2 += 20;
				}
				if (game.sayayin == 3) {
					vida = vida - 30f;
					barravida2.vida2 += 30;
				}
			}
		}
}
