/*
 * Runs an AI fighter that is active only while game.enemigo equals 2 and is parked at z = -300
 * when it equals 1 or 3. Each frame, Update keeps it on the player's right of game.xw, picks a
 * random action when it is free, spends and refills a power pool, and runs timers that end
 * attacks, stuns and falls and destroy spawned effects. OnCollisionEnter turns hits from objects
 * with certain names into damage, random guards, falls and flags such as golpeextra and bmover,
 * which Update uses on later frames. Every damage or power change is also applied to barravida2
 * fields. At zero vida it plays the death animation, then after two seconds sets perdio, sets
 * game.enemigo to 3 and loads scene 8.
 */
using System.Collections; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI; using UnityEngine.SceneManagement; public class enemy2 : MonoBehaviour { 
public Animation anim;
	/// <summary>
	/// Every camera switch in this class turns exactly one of the three on: camara2 at start and
	/// when idle in range, camara3 after a special hit, and camara1 after a blast.
	/// </summary>
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camara3;
	/// <summary>
	/// Prefabs for sounds and effects; each p-prefixed field below holds the spawned instance, so
	/// that a timer in Update can destroy it later.
	/// </summary>
	public GameObject sespada;
	public GameObject spuño;
	public GameObject spatada;
	public GameObject spoder;
	public GameObject spoder2;
	public GameObject ecubriendo;
	public GameObject scaido;
	public GameObject sla;
	public GameObject spoder4;

	GameObject psespada;
	GameObject pspuño;
	GameObject pspatada;
	GameObject pspoder;
	GameObject pspoder2;
	GameObject pspoder4;
	GameObject pcubriendo;
	GameObject pcaido;
	GameObject psla;

	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;

	GameObject pSangrepokita;
	GameObject pSangreMucha;
	GameObject psangremaso;
	bool golpeado;
	float tiempogolpeado;
	float tiempocaido;
	bool caido;
	/// <summary>
	/// Static copies of the position, written each frame while alive; x is also read within the
	/// same Update for the range checks.
	/// </summary>
	public static float x;
	public static float y;
	public static float z;

	/// <summary>
	/// Each point of damage is also added to barravida2.vida2, so that field counts the damage
	/// taken since Start.
	/// </summary>
	float vida=300;
	bool ataque;
	float accion;
	/// <summary>
	/// Costs are 50 for the power attack, 150 for the special and 5 for a guard, and each spend
	/// adds the same amount to barravida2.vida9; regeneration subtracts from it again.
	/// </summary>
	float poder = 256;
	bool accionactivada;
	float tiempoaccion;
	bool corriendo;
	float tiemposonidos;
	bool bsespada;
	bool bspuño;
	bool bpspatada;
	/// <summary>
	/// Roll for hand hits: above 0.5 the hit lands, otherwise the fighter tries to guard.
	/// </summary>
	float escudo;
	bool parado;
	float tiempoparado;
	float tiempoperder;
	bool slah;
	float tiempomover;
	public static bool bmover;
	float tiempogolpe;
	bool dpoder;
	float tdpoder;
	bool izq;
	public static bool perdio;
	bool energia;
	float tiempoenergia;
	float tiempoespb;
	public static bool pespecial;
	bool ganado;
	bool ataque2;
	bool ataque3;
	bool ataque4;
	float tiempoa2;
	float tiempoa3;
	float tiempoa4;
	bool actip2;
	/// <summary>
	/// True from the start of the special combo until its 1.2 s timer ends; while it is set,
	/// right-hand hits and blasts are ignored.
	/// </summary>
	public static bool iespecial;
	float tiempopoder;
	bool cubrido;
	float tiempocubrido;
	/// <summary>
	/// Set by a foot collision and used once by the next Update, which keeps foot damage out of the
	/// collision handler.
	/// </summary>
	public static bool golpeextra = false;
	/// <summary>
	/// Makes the placement at game.xe happen only once per scene load.
	/// </summary>
	bool activado;

	// Start is called before the first frame update
	void Start()
    {
		// Static fields keep their values across scene loads, so each one is reset here along with
		// the instance state.
		dpoder = false;
		tdpoder = 0;
		tiempocubrido = 0;
		cubrido = false;
		activado = false;
		poder = 256;
		tiempopoder = 0;
		iespecial = false;
		golpeextra = false;
		actip2 = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;
		tiempoa2 = 0;
		tiempoa3 = 0;
		tiempoa4 = 0;
		ganado = false;
		tiempoespb = 0;
		camara1.SetActive(false);
			camara3.SetActive(false);
			camara2.SetActive(true);
		pespecial = false;
		tiempomover = 0;
		bmover = false;
		energia = false;
		tiempoenergia = 0;
		slah = false;
		tiempogolpe = 0;
		izq = false;
		// vida and vida3 get the same starting values as vida and poder; the counters for damage
		// taken and power spent start at 0.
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
		vida = 300;
		tiempoparado = 0;
		tiemposonidos = 0;
		tiempoaccion = 0;
		tiempocaido = 0;
		tiempogolpeado=0;
		tiempoperder = 0;
		perdio = false;
    }

    // Update is called once per frame
   
	void Update()
    {
		if (game.enemigo == 1)
        {
			transform.position = new Vector3(transform.position.x, transform.position.y, -300);
		}
		if (game.enemigo == 3)
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, -300);
		}
		// One-time entry: the fighter appears at the x stored in game.xe and moves onto the z =
		// -10 plane used by all spawned effects.
		if (game.activaenemigo && activado == false && game.enemigo == 2)
			{
			transform.position = new Vector3(game.xe, transform.position.y, -10);
			game.activaenemigo = false;
			activado = true;
		}
		if (game.enemigo == 2)
        {
			if (vida > 0)
			{
				
				x = transform.position.x;
				// Writing game.xe each frame keeps the current x available to the rest of the
				// game.
				game.xe = transform.position.x;
				// tiemposonidos is shared by the punch, sword and kick sound timers, so with two
				// of them active it advances twice per frame.
				if (bspuño == true) { tiemposonidos += 1 * Time.deltaTime; if (tiemposonidos > 1.0f) { Destroy(pspuño); bspuño = false; tiemposonidos = 0; } }
				tiempopoder += 1 * Time.deltaTime;
				// Example: at 230 power and after 5 s, poder becomes 280. The 256 check only
				// blocks regeneration, so the value can go above it.
				if (tiempopoder > 5.0f && poder < 256) { poder += 50; barravida2.vida9 -= 50; tiempopoder = 0; }
				// A special from any of the three controllers costs 50 vida and causes a fall,
				// without checking caido or iespecial; clearing all three flags makes each special
				// count once.
				if (controlador.pespecial == true || controlador2.pespecial == true || controlador3.pespecial == true)
				{
					camara1.SetActive(false);
					camara3.SetActive(true);
					camara2.SetActive(false);
					vida = vida - 50;
					barravida2.vida2 += 50;
					anim.CrossFade("Jiren.qc_skeleton|back_flip");
					caido = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, 11.33f), Sangrepokita.transform.rotation);
					controlador.pespecial = false;
					controlador2.pespecial = false;
					controlador3.pespecial = false;
				}
				// Set by a blast hit. For one second the opponent is pushed right, up to x = 43,
				// then gets a 50% chance of a counter power attack. Like the power attack, that
				// counter needs poder > 50.
				if(bmover==true)
                {
					tiempomover += 1 * Time.deltaTime;
					if (x < 43)
					{
						transform.position = new Vector3(transform.position.x + 0.4f, transform.position.y, transform.position.z);
					}
					// The push is 0.4 units per frame, not scaled by deltaTime, so the distance
					// covered in the one second depends on frame rate.
					if (tiempomover > 1

						) 
					{ 
						accion = Random.value;
						if(accion < 0.5 && poder > 50)
                        {
							anim.CrossFade("Jiren.qc_skeleton|left_medium_attack1");
							pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2.0f, transform.position.y, -10.0f), sespada.transform.rotation);
							pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1, transform.position.y + 1.4f, -10.0f), spoder.transform.rotation);
							dpoder = true;
							ataque2 = true;
							slah = false;
							bpspatada = true;
							poder -= 50;
							barravida2.vida9 += 50;
						}
						bmover=false;
						tiempomover = 0;
					}
                }
				if (golpeextra == true)
				{
					// A kick during a fall is dropped: the flag is cleared below whether or not
					// the 10 damage is applied.
					if (caido == false)
					{
						ataque = false;
						ataque2 = false;
						ataque3 = false;
						ataque4 = false;
						actip2 = false;
						tiempoa4 = 0;
						iespecial = false;
						parado = false;
						corriendo = false;
						caido = false;
						anim.CrossFade("Jiren.qc_skeleton|left_strong_attack1_hit");
						golpeado = true;
						vida = vida - 10;
						barravida2.vida2 += 10;
						pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10.0f), Sangrepokita.transform.rotation);
					}
					golpeextra = false;
				}
				// The power effect lives 5 s, which is longer than the 1.2 s lock of the attack
				// that spawned it.
				if (dpoder == true) { tdpoder += 1 * Time.deltaTime; if (tdpoder > 5.0f) { Destroy(pspoder); dpoder = false; tdpoder = 0; } }
				// While cubrido is set, OnCollisionEnter cannot guard again, so a failed roll
				// during the 1.5 s lands as damage.
				if (cubrido == true) { tiempocubrido += 1 * Time.deltaTime; if (tiempocubrido > 1.5f) { Destroy(pcubriendo); cubrido = false; tiempocubrido = 0; } }
				if (bsespada == true) { tiemposonidos += 1 * Time.deltaTime; if (tiemposonidos > 1.0f) { Destroy(psespada); bsespada = false; tiemposonidos = 0; } }

				if (bpspatada == true) { tiemposonidos += 1 * Time.deltaTime; if (tiemposonidos > 1.0f) { Destroy(pspatada); bpspatada = false; tiemposonidos = 0; } }
				if (energia == true)
				{
					tiempoenergia += 1 * Time.deltaTime;

					if (tiempoenergia > 3.0f) { energia = false; tiempoenergia = 0; }
				}
				// 1.2 s after a front kick starts, the slash effect spawns, but only if the
				// fighter has not been hit or knocked down in the meantime.
				if (slah == true)
				{
					tiempogolpe += 1 * Time.deltaTime;
					if (tiempogolpe > 1.2f)
					{
						if (caido == false && golpeado == false)
						{
							psla = Instantiate(sla, new Vector3(transform.position.x, transform.position.y + 1, -10), sla.transform.rotation);
						}
						tiempogolpe = 0;
						slah = false;
					}
				}
			
				// Never lets the fighter go behind the player. x still holds the value from the
				// start of the frame, so on a frame that snaps it to xw+1.3 the range test below
				// fails and it steps 0.2 left, ending at xw+1.1.
				if(x<game.xw)
                {
					transform.position = new Vector3(game.xw+1.3f, transform.position.y, transform.position.z);
				}
				if (ataque2 == false&& ataque3==false && ataque4==false && ataque == false && golpeado == false && caido == false)
				{
					// Example: with game.xw = 10, it idles for x between 10.5 and 11.3; at x = 15
					// it flies left 0.2 units per frame.
					if(x<game.xw+1.3f && x>game.xw+0.5f)
                    {
						anim.CrossFade("Jiren.qc_skeleton|deep_idle");
						corriendo = false;
						camara1.SetActive(false);
						camara3.SetActive(false);
						camara2.SetActive(true);
						slah = false;
					}
                    else
                    {
						
						anim.CrossFade("Jiren.qc_skeleton|fly_forward");
						transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);
						corriendo = true;
						slah = false;
					}
				}
				// Needs corriendo false, so new actions start only after the fighter has reached
				// the idle band or a hit has reset it. Bands of the roll: above 0.7 a pause,
				// 0.1–0.2 a punch, 0.2–0.3 a power attack, 0.3–0.5 the special and 0.5–0.7 a front
				// kick. A roll below 0.1, a strict-boundary value or a failed power check starts
				// nothing, so it rolls again next frame.
				if (ataque2==false && ataque3==false && ataque4==false && ataque==false && parado == false && corriendo == false && caido == false && golpeado == false)
				{
					
					accion = Random.value;
					if (accion > 0.7f)
					{
						anim.CrossFade("Jiren.qc_skeleton|deep_idle");
						parado = true;
					}

					if (accion > 0.1f && accion < 0.2f)
					{
						anim.CrossFade("Jiren.qc_skeleton|ref_autopunch");
						ataque = true;
						pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2.0f, transform.position.y, -10.0f), sespada.transform.rotation);
						bpspatada = true;
						slah = false;
					}
					if (accion > 0.2f && accion < 0.3f && poder > 50)
					{
						anim.CrossFade("Jiren.qc_skeleton|left_medium_attack1");
						pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2.0f, transform.position.y, -10.0f), sespada.transform.rotation);
						pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1, transform.position.y + 1.4f, -10.0f), spoder.transform.rotation);
						dpoder = true;
						ataque2 = true;
						slah = false;
						bpspatada = true;
						poder -= 50;
						barravida2.vida9 += 50;
					}
					// This only starts the combo; the projectile and its 150 cost come 1.0 s later
					// in the ataque4 timer, and only if the fighter was not hit by then.
					if (accion > 0.3f && accion < 0.5f && caido==false && controlador.iespecial==false && poder>150 && pespecial==false && controlador2.iespecial==false)
					{
						anim.CrossFade("Jiren.qc_skeleton|combo_1");
						psespada = Instantiate(sespada, new Vector3(transform.position.x+2.0f, transform.position.y, -10.33f), sespada.transform.rotation);
						bsespada = true;
						ataque4 = true;
						iespecial = true;
						slah = false;
					}

					if (accion > 0.5f && accion < 0.7f && ataque3==false)
					{
						anim.CrossFade("Jiren.qc_skeleton|blow_kick_front");
						ataque3 = true;
						pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2.0f, transform.position.y, -10.0f), sespada.transform.rotation);
						bpspatada = true;
						if (slah == false)
						{
							slah = true;
						}
					}
				}
				// Lock times: 1.1 s for the punch, 1.2 s for the power attack, 1.1 s for the kick
				// and 1.2 s for the special. No new action is picked while any of them runs.
				if (ataque == true)
				{
					tiempoaccion = tiempoaccion + 1 * Time.deltaTime;
					if (tiempoaccion > 1.1f)
					{
						ataque = false;
						tiempoaccion = 0;
					}
				}
				if (ataque2 == true)
				{
					tiempoa2 = tiempoa2 + 1 * Time.deltaTime;
					if (tiempoa2 > 1.2f)
					{
						ataque2 = false;
						tiempoa2 = 0;
					}
				}
				if (ataque3 == true)
				{
					tiempoa3 = tiempoa3 + 1 * Time.deltaTime;
					if (tiempoa3 > 1.1f)
					{
						ataque3 = false;
						tiempoa3 = 0;
					}
				}
				if (ataque4 == true)
				{
					tiempoa4 = tiempoa4 + 1 * Time.deltaTime;
					// actip2 makes the projectile fire once per combo; it is reset together with
					// ataque4 at 1.2 s.
					if (tiempoa4>1.0f && actip2==false && golpeado==false && caido==false) { pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x - 1.8f, transform.position.y- 1, -10.0f), spoder.transform.rotation); pespecial = true;  actip2 = true; poder -= 150; barravida2.vida9 += 150; }
					if (tiempoa4 > 1.2f)
					{
						ataque4 = false;
						actip2 = false;
						tiempoa4 = 0;
						iespecial = false;
					}
				}
				x = transform.position.x;
				y = transform.position.y;
				z = transform.position.z;
				if (parado == true)
				{
					tiempoparado = tiempoparado + 1 * Time.deltaTime;
					if (tiempoparado > 1.3f)
					{
						parado = false;
						tiempoparado = 0;
					}
				}
				// For the 1.6 s of a fall, hand hits, blasts and kick damage are all ignored.
				if (caido == true)
				{
					tiempocaido = tiempocaido + 1 * Time.deltaTime;
					if (tiempocaido > 1.6f)
					{
						Destroy(pcaido);
						caido = false;
						tiempocaido = 0;
					}
				}
				if (golpeado == true)
				{
					tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;
					if (tiempogolpeado > 1f)
					{
						golpeado = false;
						tiempogolpeado = 0;
					}
				}
			}
            else
            {
				// Plays every frame while dead; the scene change waits until two seconds have
				// built up.
				anim.CrossFade("Jiren.qc_skeleton|die_backwards");
				tiempoperder = tiempoperder + 1 * Time.deltaTime;
				if (tiempoperder > 2)
				{
					transform.position = new Vector3(transform.position.x, transform.position.y, -300);
					perdio = true;
					game.enemigo = 3;
					SceneManager.LoadScene(8);
				}
            }
		}
	}
	/// <summary>
	/// Hand hits deal 2, 4 or 8 damage for game.sayayin values 1, 2 or 3; any other value deals
	/// none.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		// Unlike the right hand, the left-hand check ignores golpeado and iespecial, so it can
		// land during a stun or the special combo.
		if (collision.gameObject.name == "Bip01 L Hand" && caido == false)
		{
			escudo = Random.value;
			if (escudo > 0.5)
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				anim.CrossFade("Jiren.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10.0f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida = vida - 2;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida = vida - 4;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida = vida - 8;
					barravida2.vida2 += 8;
				}
			}
			else if (poder > 5 && cubrido==false)
			{
				pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10.0f), transform.rotation);
				cubrido = true;
				poder -= 5;
				barravida2.vida9 += 5;
			}
			else
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				anim.CrossFade("Jiren.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10.0f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida = vida - 2;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida = vida - 4;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida = vida - 8;
					barravida2.vida2 += 8;
				}
			}
		}
		// Needs golpeado false, so a right-hand hit cannot land again during the 1 s stun that a
		// hit starts.
		if (collision.gameObject.name == "Bip01 R Hand" && golpeado == false && caido == false && iespecial == false)
		{
			escudo = Random.value;
			if (escudo > 0.5)
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				golpeado = false;
				anim.CrossFade("Jiren.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10.0f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida = vida - 2;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida = vida - 4;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida = vida - 8;
					barravida2.vida2 += 8;
				}
			}
			else if (poder > 5 && cubrido==false)
			{
				pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10.0f), transform.rotation);
				cubrido = true;
				poder -= 5;
				barravida2.vida9 += 5;
			}
			else
			{
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				parado = false;
				corriendo = false;
				caido = false;
				anim.CrossFade("Jiren.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10.0f), Sangrepokita.transform.rotation);
				if (game.sayayin == 1)
				{
					vida = vida - 2;
					barravida2.vida2 += 2;
				}
				if (game.sayayin == 2)
				{
					vida = vida - 4;
					barravida2.vida2 += 4;
				}
				if (game.sayayin == 3)
				{
					vida = vida - 8;
					barravida2.vida2 += 8;
				}
			}
		}
		// Only raises the flag; Update applies the 10 damage, so several foot contacts before that
		// Update count as one.
		if(collision.gameObject.name == "Bip01 R Foot_end" && golpeextra == false)
        {
			golpeextra = true;
        }
		// A blast hit deals 10, 20 or 30 damage by game.sayayin, knocks the fighter down and
		// starts the bmover push. Setting caido keeps a second blast from landing during the fall.
		if (collision.gameObject.name == "LightningBall(Clone)" && caido == false && iespecial == false)
		{
			camara1.SetActive(true);
			camara3.SetActive(false);
			camara2.SetActive(false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (bmover == false)
			{
				bmover = true;
			}
			anim.CrossFade("Jiren.qc_skeleton|back_flip");
			caido = true;
			if (game.sayayin == 1)
			{
				vida = vida - 10;
				barravida2.vida2 += 10;
			}
			if (game.sayayin == 2)
			{
				vida = vida - 20;
				barravida2.vida2 += 20;
			}
			if (game.sayayin == 3)
			{
				vida = vida - 30;
				barravida2.vida2 += 30;
			}
		}
		// The fire beam is handled the same way as the lightning ball, with the same damage, fall,
		// camera and push.
		if (collision.gameObject.name == "FireBeamMobile(Clone)" && caido == false && iespecial == false)
		{
			camara1.SetActive(true);
			camara3.SetActive(false);
			camara2.SetActive(false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if (bmover == false)
			{
				bmover = true;
			}
			anim.CrossFade("Jiren.qc_skeleton|back_flip");
			caido = true;
			if (game.sayayin == 1)
			{
				vida = vida - 10;
				barravida2.vida2 += 10;
			}
			if (game.sayayin == 2)
			{
				vida = vida - 20;
				barravida2.vida2 += 20;
			}
			if (game.sayayin == 3)
			{
				vida = vida - 30;
				barravida2.vida2 += 30;
			}
		}
	}
}
