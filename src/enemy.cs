using UnityEngine;

public class enemy : MonoBehaviour {

	/// <summary>
	/// Health; Update runs its combat logic only while this is above 0. Every change to it is
	/// mirrored into barravida2.vida2 as accumulated damage, so 300 minus barravida2.vida2 should
	/// equal vida.
	/// </summary>
	float vida = 300f;
	/// <summary>
	/// Energy that attacks and blocks spend. Spending adds the same amount to barravida2.vida9 and
	/// regeneration subtracts it, so barravida2.vida9 tracks energy used: a medium attack from 256
	/// leaves 206 here and 50 there.
	/// </summary>
	float poder = 256f;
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

	/// <summary>
	/// Instances spawned from the public prefabs above, kept so the timers in Update can destroy
	/// them later.
	/// </summary>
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
	/// Position published every frame for other scripts to read; it is also read within Update,
	/// where x can lag the transform until it is refreshed.
	/// </summary>
	public static float x;
	public static float y;
	public static float z;

	bool ataque;
	float accion;
	bool accionactivada;
	float tiempoaccion;
	bool corriendo;

	/// <summary>
	/// One counter shared by the bspuño, bsespada and bpspatada cleanups. When more than one flag
	/// is set, it advances by several deltaTime per frame and is reset by whichever reaches 1
	/// first.
	/// </summary>
	float tiemposonidos;
	bool bsespada;
	bool bspuño;
	bool bpspatada;
	float escudo;

	bool parado;
	float tiempoparado;
	float tiempoperder;
	bool slah;

	float tiempomover;
	/// <summary>
	/// Knockback flag, set by the LightningBall and FireBeamMobile collisions and cleared by Update
	/// after the 1 s slide.
	/// </summary>
	public static bool bmover;
	float tiempogolpe;
	/// <summary>
	/// Static, so it is shared by every enemy instance. It is set on a foot collision and consumed
	/// on the next Update.
	/// </summary>
	public static bool golpeextra = false;

	bool dpoder;
	float tdpoder;

	bool izq;
	public static bool perdio;

	bool energia;
	float tiempoenergia;
	float tiempoespb;
	/// <summary>
	/// Raised once the combo special has released spoder2; while it is set, the combo cannot be
	/// chosen again.
	/// </summary>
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
	/// True for the whole ataque4 window; it makes the right hand, beam and lightning hits ignore
	/// the enemy.
	/// </summary>
	public static bool iespecial;

	float tiempopoder;

	bool cubrido;
	float tiempocubrido;

	/// <summary>
	/// Resets every timer, flag and static to its fight-start value, and sets the barravida2 fields
	/// to match vida 300 and poder 256 with no damage or energy used. It also starts on camera2 and
	/// moves the enemy to z -10, the depth its effects are spawned at.
	/// </summary>
	void Start()
	{
		dpoder = false;	
	tdpoder = 0f;
	tiempocubrido = 0f;
	cubrido = false;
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
	camara1.SetActive (false);
	camara3.SetActive (false);
	camara2.SetActive (true);
	pespecial = false;
	tiempomover = 0f;
	bmover = false;
	energia = false;
	tiempoenergia = 0f;
	slah = false;
	tiempogolpe = 0f;
	izq = false;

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
		tiempogolpeado = 0;
		tiempoperder = 0;
		perdio = false;

		
		transform.position = new Vector3(transform.position.x, transform.position.y, -10);
		
	}
	// Update is called once per frame
	void Update () {

		// When this is not the active enemy, the else branch parks it at z -300 and sets
		// game.activaenemigo.
		if(game.enemigo == 1){
			if(vida >0) {
			x = transform.position.x;
			game.xe = transform.position.x;
				if(bspuño)
				{
					tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
					if(tiemposonidos >1)
					{
						Destroy(pspuño);
						bspuño = false;
						tiemposonidos = 0;
					}
				}
				// Regenerates 50 energy every 5 s while poder is below 256. Example: after the
				// combo special from 256, poder is 106, and it reaches 156 after 5 s.
				tiempopoder = tiempopoder + 1 * Time.deltaTime;
				if(tiempopoder > 5 && poder < 256)
				{
					poder = poder + 50;
					barravida2.vida9 -= 50;
					tiempopoder = 0;
				}
				// A special from any of the three controllers costs 50 health and knocks the enemy
				// down. The flags are cleared here, so each special is applied only once.
				if(controlador.pespecial || controlador2.pespecial || controlador3.pespecial)
				{
					camara1.SetActive (false);
					camara3.SetActive (true);
					camara2.SetActive (false);
					
					vida = vida - 50f;
					barravida2.vida2 += 50;
					anim.CrossFade("Bergamo.qc_skeleton|back_flip");
					caido = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, 11.33f), Sangrepokita.transform.rotation);

					controlador.pespecial = false;
					controlador2.pespecial = false;
					controlador3.pespecial = false;
				}
				// After a knockback from a beam or lightning ball the enemy slides 0.4 units right
				// per frame while x is below 43. After 1 s there is a 50% chance of a counter
				// medium attack, if the enemy has more than the 50 energy it spends.
				if(bmover)
				{
					tiempomover = tiempomover + 1 * Time.deltaTime;
					// The slide moves a fixed 0.4 per frame, not scaled by deltaTime.
					if(x < 43)
						transform.position = new Vector3(transform.position.x + 0.4f, transform.position.y, transform.position.z);
					if(tiempomover > 1)
					{
						accion = Random.value;
						if(accion < 0.5 && poder > 50)
						{
							anim.CrossFade("Bergamo.qc_skeleton|left_medium_attack1");
							pspatada = Instantiate(spatada, new Vector3(transform.position.x-2, transform.position.y, -10f), sespada.transform.rotation);	
							pspoder = Instantiate(spoder, new Vector3(transform.position.x-1, transform.position.y+1.4f, -10f), spoder.transform.rotation);	
							dpoder = true;
							ataque2 = true;
							slah = false;
							bpspatada = true;
							poder = poder - 50;
							barravida2.vida9 += 50;
						}
						bmover = false;
						tiempomover = 0;
					}
				}
				// The foot hit does 10 damage unless the enemy is already down. The flag is
				// cleared either way, so a kick that lands during a knockdown does nothing.
				if(golpeextra)
				{
					if(!caido)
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
						anim.CrossFade("Bergamo.qc_skeleton|left_strong_attack1_hit");
						golpeado = true;
						vida = vida - 10f;	
						barravida2.vida2 += 10;
						pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, -10f), Sangrepokita.transform.rotation);
					}
					golpeextra = false;
				}
				// Removes the medium attack's power effect 5 s after it spawned.
				if(dpoder)
				{
					tdpoder = tdpoder +1* Time.deltaTime;
					if(tdpoder > 5)
					{
						Destroy(pspoder);
						dpoder = false;
						tdpoder = 0;
					}
				}
				// The block effect lasts 1.5 s. Until it is gone, cubrido makes any further hand
				// hit land instead of being blocked.
				if(cubrido)
				{
					tiempocubrido = tiempocubrido + 1*Time.deltaTime;
					if(tiempocubrido>1.5f)
					{
						Destroy(pcubriendo);
						cubrido = false;
						tiempocubrido = 0;
					}
				}

				if(bsespada)
				{
					tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
					if(tiemposonidos >1)
					{
						Destroy(psespada);
						bsespada = false;
						tiemposonidos = 0;
					}
				}
				if(bpspatada)
				{
					tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
					if(tiemposonidos >1)
					{
						Destroy(pspatada);
						bpspatada = false;
						tiemposonidos = 0;
					}
				}

				if(energia)
				{
					tiempoenergia = tiempoenergia + 1 * Time.deltaTime;
					if(tiempoenergia >3)
					{
						energia = false;
						tiempoenergia = 0;
					}
				}
				// 1.2 s after a front kick, spawns the sla effect, but only if the enemy has not
				// been hit or knocked down in the meantime.
				if(slah)
				{
					tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
					if(tiempogolpe >1.2f)
					{
						if(!caido && !golpeado)
						{
							psla = Instantiate(sla, new Vector3(transform.position.x, transform.position.y+1, -10f), sla.transform.rotation);

						}
						tiempogolpe = 0;
						slah = false;

					}
				}
				// Keeps the enemy from passing game.xw by snapping it to xw + 1.3. x still holds
				// the value from the start of the frame, so the checks below see the pre-snap
				// position.
				if(x < game.xw)
				{
					transform.position = new Vector3(game.xw + 1.3f, transform.position.y, transform.position.z);
				}                
                // When the enemy is not busy, it idles inside the band (xw + 0.5, xw + 1.3) and
                // otherwise steps 0.2 left each frame. Example: at exactly xw + 1.3 the check
                // fails and it steps to xw + 1.1, so the next frame is inside the band and it
                // idles.
                if(ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && golpeado == false && caido == false)
				{
					if(x < game.xw + 1.3f && x > game.xw + 0.5f)
					{
						anim.CrossFade("Bergamo.qc_skeleton|deep_idle");
						corriendo = false;
						camara1.SetActive (false);
						camara3.SetActive (false);
						camara2.SetActive (true);
						slah = false;
					}
					else
					{
						
						anim.CrossFade("Bergamo.qc_skeleton|fly_forward");
						transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);
						corriendo = true;
						slah = false;
					}
				}
				// Rolls one action only when idle in the band, because running sets corriendo. The
				// bands are: above 0.7, stand for 1.3 s; 0.1–0.2, autopunch; 0.2–0.3, medium
				// attack for 50 energy; 0.3–0.5, combo special; 0.5–0.7, front kick. Below 0.1, or
				// when a band's condition fails, nothing starts and the next frame rolls again.
				if(ataque2 == false && ataque3 == false && ataque4 == false && ataque == false && parado == false && corriendo == false && caido == false && golpeado == false)
				{
					accion = Random.value;
					
					if(accion > 0.7f)
					{
						anim.CrossFade("Bergamo.qc_skeleton|deep_idle");
						parado = true;
					}
					if(accion > 0.1f && accion < 0.2f)
					{
						anim.CrossFade("Bergamo.qc_skeleton|ref_autopunch");
						ataque = true;
						pspatada = Instantiate(spatada, new Vector3(transform.position.x-2, transform.position.y, -10f), sespada.transform.rotation);	
						bpspatada = true;
						slah = false;
					}
					if(accion > 0.2f && accion < 0.3f && poder > 50 )
					{
						anim.CrossFade("Bergamo.qc_skeleton|left_medium_attack1");
						pspatada = Instantiate(spatada, new Vector3(transform.position.x-2, transform.position.y, -10f), sespada.transform.rotation);	
						pspoder = Instantiate(spoder, new Vector3(transform.position.x-1, transform.position.y+1.4f, -10f), spoder.transform.rotation);	
						dpoder = true;
						ataque2 = true;
						slah = false;
						bpspatada = true;
						poder = poder - 50;
						barravida2.vida9 += 50;
					}
					// The combo needs more than 150 energy, but the 150 is only charged when
					// spoder2 fires in the ataque4 block.
					if(accion > 0.3f && accion < 0.5f && !caido && controlador.iespecial == false && poder > 150 && pespecial == false && controlador2.iespecial == false)
					{
						anim.CrossFade("Bergamo.qc_skeleton|combo_1");
						psespada = Instantiate(sespada, new Vector3(transform.position.x+2, transform.position.y, -10.33f), sespada.transform.rotation);	
						bsespada = true;
						ataque4 = true;
						iespecial = true;
						slah = false;
					}
					if(accion > 0.5f && accion < 0.7f && ataque3 == false)
					{
						anim.CrossFade("Bergamo.qc_skeleton|blow_kick_front");
						ataque3 = true;
						pspatada = Instantiate(spatada, new Vector3(transform.position.x-2, transform.position.y, -10f), sespada.transform.rotation);
						bpspatada = true;
						if(!slah)
							slah = true;
					}
					
				}
				
				
				// Each attack flag blocks new actions until its timer runs out: 1.1 s for ataque
				// and ataque3, 1.2 s for ataque2 and ataque4.
				if(ataque)
				{
					tiempoaccion = tiempoaccion + 1 * Time.deltaTime;
					if(tiempoaccion > 1.1)
					{
						ataque = false;
						
						tiempoaccion = 0;
					}
				}
				if(ataque2)
				{
					tiempoa2 =  tiempoa2 + 1*Time.deltaTime;
					if(tiempoa2>1.2f)
					{
						ataque2 = false;
						tiempoa2 = 0;
					}
				}
				if(ataque3)
				{
					tiempoa3 = tiempoa3 + 1 *Time.deltaTime;
					if(tiempoa3 > 1.1f)
					{
						ataque3 = false;
						tiempoa3 = 0;
					}
				}
				if(ataque4)
				{
					tiempoa4 = tiempoa4 + 1 * Time.deltaTime;
					// At 1 s into the combo it releases spoder2 and spends 150 energy. actip2
					// keeps this to once per combo, and it is skipped if the enemy was hit or
					// knocked down first. At 1.2 s the combo ends and iespecial is cleared.
					if(tiempoa4 > 1 && actip2 == false && golpeado == false && caido == false)
					{
						pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x-1.8f, transform.position.y-1f, -10f), spoder.transform.rotation);	
						pespecial = true;
						actip2 = true;
						poder = poder - 150;
						barravida2.vida9 += 150;
					}
					if(tiempoa4 > 1.2f)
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
				if(parado)
				{
					tiempoparado = tiempoparado +1 * Time.deltaTime;
					if(tiempoparado > 1.3)
					{
						parado = false;
						tiempoparado = 0;
						
					}
				}
                // Knockdown lasts 1.6 s. While caido is set, the enemy takes no action and ignores
                // most hits.
                if (caido)
                {
                    tiempocaido = tiempocaido + 1 * Time.deltaTime;
                    if (tiempocaido > 1.6f)
                    {
                        Destroy(pcaido);
                        caido = false;
                        tiempocaido = 0;
                    }
                }
                if(golpeado)
				{
					tiempogolpeado = tiempogolpeado+ 1 * Time.deltaTime;
					if(tiempogolpeado > 1)
					{
						golpeado = false;
						tiempogolpeado = 0;
					}
				}
			}
			else
			{
				// Death: the animation plays for 2 s, then the enemy is parked at z -300, marked
				// as lost with game.enemigo set to 2, and scene index 6 is loaded.
				anim.CrossFade("Bergamo.qc_skeleton|die_backwards");
				tiempoperder =  tiempoperder + 1*Time.deltaTime;
				if(tiempoperder > 2)
				{
					transform.position = new Vector3(transform.position.x, transform.position.y, -300);
					game.enemigo = 2;
					perdio = true;
					UnityEngine.SceneManagement.SceneManager.LoadScene(6);
				}
			}
		}
		else
		{
			// While parked, it also raises game.activaenemigo every frame.
			transform.position = new Vector3 (transform.position.x, transform.position.y, -300);
			game.activaenemigo = true;
		}
	}

	/// <summary>
	/// Hits are told apart only by the colliding object's name, so renaming those objects stops
	/// them from registering. Hand hits land in most cases and are blocked otherwise, effects knock
	/// the enemy back, and the foot only sets golpeextra for Update to resolve.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{

		// The left hand is checked only against caido, so it can hit again while the hit reaction
		// is running. A hit lands at a 50% chance. Otherwise the enemy blocks for 5 energy, unless
		// it has 5 or less or is already blocking, in which case the hit lands anyway.
		if (collision.gameObject.name == "Bip01 L Hand")
		{
			if(!caido)
			{
				escudo = Random.value;
				if(escudo > 0.5f)
				{
					ataque = false;
					ataque2 =false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade("Bergamo.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, -10f), Sangrepokita.transform.rotation);
					// Damage scales with game.sayayin: 2, 4 or 8. Any other value still plays the
					// hit reaction but does no damage. At 8 per hit, 38 landed hits take a full
					// 300 to -4, which triggers death.
					if(game.sayayin == 1)
					{
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if(game.sayayin == 2)
					{
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}					
					if(game.sayayin == 3)
					{
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				}
				else if(poder > 5 && !cubrido)
				{
					pcubriendo = Instantiate (ecubriendo, new Vector3 (transform.position.x, transform.position.y+2.5f, -10f), transform.rotation);
					cubrido = true;
					poder = poder - 5;
					barravida2.vida9 += 5;
				}
				else
				{
					ataque = false;
					ataque2 =false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade("Bergamo.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, -10f), Sangrepokita.transform.rotation);

					if(game.sayayin == 1)
					{
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if(game.sayayin == 2)
					{
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}					
					if(game.sayayin == 3)
					{
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				}
				
			}
		}

		if(collision.gameObject.name == "Bip01 R Hand")
		{
			// The right hand uses the same 50%-hit-or-block rule, but it is ignored while the
			// enemy is already reacting to a hit, down, or in the combo special.
			if(!golpeado && !caido && !iespecial)
			{
				escudo = Random.value;
				if(escudo > 0.5f)
				{
					ataque = false;
					ataque2 =false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					golpeado = false;
					anim.CrossFade("Bergamo.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, -10f), Sangrepokita.transform.rotation);
					if(game.sayayin == 1)
					{
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if(game.sayayin == 2)
					{
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}					
					if(game.sayayin == 3)
					{
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}
				}
				else if(poder > 5 && !cubrido)
				{
					pcubriendo = Instantiate (ecubriendo, new Vector3 (transform.position.x, transform.position.y+2.5f, -10f), transform.rotation);
					cubrido = true;
					poder = poder - 5;
					barravida2.vida9 += 5;
				}
				else
				{
					ataque = false;
					ataque2 =false;
					ataque3 = false;
					parado = false;
					corriendo = false;
					caido = false;
					anim.CrossFade("Bergamo.qc_skeleton|left_strong_attack1_hit");
					golpeado = true;
					pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y+1, -10f), Sangrepokita.transform.rotation);

					if(game.sayayin == 1)
					{
						vida = vida - 2f;
						barravida2.vida2 += 2;
					}
					if(game.sayayin == 2)
					{
						vida = vida - 4f;
						barravida2.vida2 += 4;
					}					
					if(game.sayayin == 3)
					{
						vida = vida - 8f;
						barravida2.vida2 += 8;
					}	
					
				}
			}
		}
		// Only raises the flag; the damage is applied in Update. The guard keeps a second contact
		// before then from doing anything.
		if(collision.gameObject.name == "Bip01 R Foot_end" && !golpeextra)
		{
			golpeextra = true;
		}
		// Lightning and beam hits switch to camera1, cancel the current action and start the
		// knockback slide. They deal 10, 20 or 30 damage by game.sayayin and are ignored while the
		// enemy is down or in the combo special.
		if(collision.gameObject.name == "LightningBall(Clone)" && !caido && !iespecial)
		{
			camara1.SetActive (true);
			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque = false;
			ataque2 =false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if(!bmover)
			{
				bmover = true;
			}
			anim.CrossFade("Bergamo.qc_skeleton|back_flip");
			caido = true;
			if(game.sayayin == 1)
			{
				vida = vida - 10f;
				barravida2.vida2 += 10;
			}
			if(game.sayayin == 2)
			{
				vida = vida - 20f;
				barravida2.vida2 += 20;
			}					
			if(game.sayayin == 3)
			{
				vida = vida - 30f;
				barravida2.vida2 += 30;
			}
		}
		if(collision.gameObject.name == "FireBeamMobile(Clone)" && !caido && !iespecial)
		{
			camara1.SetActive (true);
			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque = false;
			ataque2 =false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			if(!bmover)
			{
				bmover = true;
			}
			anim.CrossFade("Bergamo.qc_skeleton|fly_backward");
			caido = true;
			if(game.sayayin == 1)
			{
				vida = vida - 10f;
				barravida2.vida2 += 10;
			}
			if(game.sayayin == 2)
			{
				vida = vida - 20f;
				barravida2.vida2 += 20;
			}					
			if(game.sayayin == 3)
			{
				vida = vida - 30f;
				barravida2.vida2 += 30;
			}
		}
	}
}
