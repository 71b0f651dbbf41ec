/*
 * Runs the sixth opponent, but only while game.enemigo is 6; for any of 1 to 5 it parks itself at
 * z -300. When game.activaenemigo is raised it enters once at game.xe, then fights on per-flag
 * timers: when no action is running, Random.value picks idle, punch, power shot, combo or kick.
 * OnCollisionEnter takes damage from the fighter's hands, foot and projectiles. Each vida loss is
 * added to barravida2.vida2 and each poder change is applied with the opposite sign to
 * barravida2.vida9. At vida 0 it plays a death animation, then resets game.enemigo to 1 and loads
 * scene 1.
 */
using UnityEngine;

public class enemy6 : MonoBehaviour {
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
	/// Handles to spawned instances, kept so the timers below can Destroy them.
	/// </summary>
	GameObject psespada,pspuño,pspatada,pspoder,pspoder2,pspoder4,pcubriendo,pcaido,psla;
	public GameObject Sangrepokita,Sangremucha,Sangremaso;
	GameObject pSangrepokita,pSangreMucha,psangremaso;

	/// <summary>
	/// Set by the foot collision and used in the next Update, which applies the extra hit and
	/// clears it.
	/// </summary>
	public static bool golpeextra=false;

	bool golpeado;
	float tiempogolpeado;
	float tiempocaido;
	bool caido;
	/// <summary>
	/// Position published every frame for other scripts to read.
	/// </summary>
	public static float x,y,z;
	bool ataque;
	float accion,
	tiempoaccion;
	bool accionactivada;
	float vida=300;
	bool corriendo;
	float tiemposonidos;
	bool bsespada,
	bspuño,
	bpspatada;
	float escudo;
	bool parado;
	float tiempoparado,
	tiempoperder;
	bool slah;
	float tiempomover;
	/// <summary>
	/// Set by a projectile hit; Update then pushes the enemy back for one second and may
	/// counterattack.
	/// </summary>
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
	bool ganado,
	ataque2,
	ataque3,
	ataque4;
	float tiempoa2,
	tiempoa3,
	tiempoa4;
	bool actip2;
	public static bool iespecial;
	/// <summary>
	/// Energy for attacks: a power shot costs 50, the combo needs more than 150 and costs 150, a
	/// block costs 5.
	/// </summary>
	float poder=256f,tiempopoder;
	bool cubrido;
	float tiempocubrido;
	/// <summary>
	/// Keeps the entrance at game.xe from running more than once per scene.
	/// </summary>
	bool activado=false;

	// Use this for initialization
	void Start () {
		dpoder=false;
		tdpoder=0;
		tiempocubrido=0;
		cubrido=false;
		activado=false;
		poder=256;
		tiempopoder=0;
		iespecial=false;
		golpeextra=false;
		actip2=false;
		ataque2=false;
		ataque3=false;
		ataque4=false;
		tiempoa2=0;
		tiempoa3=0;
		tiempoa4=0;
		ganado=false;
		tiempoespb=0;
		// Camera 2 is the default view; camera 1 is used after projectile hits and camera 3 after
		// a controller's special.
		camara1.SetActive (false);
		camara3.SetActive (false);
		camara2.SetActive (true);
		pespecial=false;
		tiempomover=0;
		bmover=false;
		energia=false;
		tiempoenergia=0;
		slah=false;
		tiempogolpe=0;
		izq=false;
		// Resets the shared bar values so the bars start in step with vida 300 and poder 256.
		barravida2.vida9=0;
		barravida2.energiadec=0;
		barravida2.vida=300;
		barravida2.vida2=0;
		barravida2.vida3=256;
		barravida2.vidadec=0;
		corriendo = false;
		caido = false;
		golpeado = false;
		ataque = false;
		game.cadena = string.Empty;
		vida = 300;
		tiempoparado = 0;
		tiemposonidos = 0;
		tiempoaccion = 0;
		tiempocaido = 0;
		tiempogolpeado = 0;
		tiempoperder = 0;
		perdio = false;
	}

    // Update is called once per frame
    void Update () 
	{
		if(game.enemigo==1)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
		if(game.enemigo==2)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
		if(game.enemigo==3)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
		if(game.enemigo==4)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
		if(game.enemigo==5)
		{
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
		// The entrance takes the last published game.xe and clears activaenemigo, so the request
		// is used once.
		if(game.activaenemigo&&activado==false&&game.enemigo==6)
		{
			transform.position=new Vector3(game.xe,transform.position.y,-10);
			game.activaenemigo=false;
			activado=true;
		}
		if (game.enemigo == 6) 
		{
			if(vida>0)
			{
				x = transform.position.x;
				game.xe = transform.position.x;
				// tiemposonidos is shared by the punch, sword and kick sounds, so two sounds alive
				// at once both advance it and both end early.
				if (bspuño)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos>1)
					{
						Destroy(pspuño);
						bspuño=false;
						tiemposonidos=0;
					}
				}
				// Refills 50 poder every 5 seconds while below 256; the bar value moves down by
				// the same amount.
				tiempopoder += 1*Time.deltaTime;
				if(tiempopoder>5&&poder<256)
				{
					poder=poder+50;
					barravida2.vida9-=50;
					tiempopoder=0;
				}
				// A special from any of the three controllers costs 50 vida and knocks the enemy
				// down. All three flags are cleared so the hit counts once.
				if(controlador.pespecial||controlador2.pespecial||controlador3.pespecial)
				{
					camara1.SetActive (false);
					camara3.SetActive (true);
					camara2.SetActive (false);
					vida -= 50;
					barravida2.vida2+=50;
					anim.CrossFade ("ecx.beerus.qc_skeleton|back_flip");
					caido=true;
					pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,11.33f), Sangrepokita.transform.rotation);
					controlador.pespecial=false;
					controlador2.pespecial=false;
					controlador3.pespecial=false;
				}
				// Knockback moves the enemy 0.4 units to the right each frame while x is below 43.
				// After one second it has a 50% chance to fire a power shot if poder is above 50.
				if(bmover)
				{
					tiempomover+=1*Time.deltaTime;
					if(x<43)
					{
					transform.position=new Vector3(transform.position.x+0.4f,transform.position.y,transform.position.z);
					}
					if(tiempomover>1)
					{
						accion = Random.value;
						if(accion<0.5f&&poder>50)
						{
							anim.CrossFade ("ecx.beerus.qc_skeleton|left_medium_attack1");
							pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
							pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1, transform.position.y + 0.2f, -10), spoder.transform.rotation);
							dpoder=true;
							ataque2=true;
							slah=false;
							bpspatada=true;
							poder-=50;
							barravida2.vida9+=50;
						}
						bmover=false;tiempomover=0;
					}
				}
				// The foot hit does 10 damage only if the enemy is not down; the flag is cleared
				// either way so it never carries over.
				if(golpeextra)
				{
					if(caido==false)
					{
					ataque=false;ataque2=false;ataque3=false;ataque4=false;actip2=false;tiempoa4=0;iespecial=false;parado=false;corriendo=false;caido=false;
					anim.CrossFade ("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
					golpeado=true;
					vida-=10;
					barravida2.vida2+=10;
					pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
					}
					golpeextra=false;
				}
				// The power shot instance is removed 5 seconds after it was spawned.
				if(dpoder)
				{
					tdpoder+=1*Time.deltaTime;
					if(tdpoder>5)
					{
						Destroy(pspoder);
						dpoder=false;
						tdpoder=0;
					}
				}
				
				// The block effect lasts 1.5 seconds; cubrido also stops a second block from
				// starting in that time.
				if(cubrido)
				{
					tiempocubrido+=1*Time.deltaTime;
					if(tiempocubrido>1.5f)
					{
						Destroy(pcubriendo);
						cubrido=false;
						tiempocubrido=0;
					}
				}
				
				if(bsespada)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos>1)
					{
						Destroy(psespada);
						bsespada=false;
						tiemposonidos=0;
					}
				}
				if (bpspatada)
				{
					tiemposonidos += 1*Time.deltaTime;
					if(tiemposonidos>1)
					{
						Destroy(pspatada);
						bpspatada=false;
						tiemposonidos=0;
					}
				}
				if(energia)
				{
					tiempoenergia+=1*Time.deltaTime;
					if(tiempoenergia>3)
					{
						energia=false;tiempoenergia=0;
					}
				}
				// 1.2 seconds after a kick starts, the slash effect spawns, but only if the enemy
				// has not been hit or knocked down meanwhile.
				if(slah)
				{
					tiempogolpe+=1*Time.deltaTime;
					if(tiempogolpe>1.2f)
					{
						if(!caido&&!golpeado)
						{
						psla=Instantiate (sla, new Vector3(transform.position.x,transform.position.y+1.0f,-10), sla.transform.rotation);
						}
						tiempogolpe=0;slah=false;
					}
				}

				// Stops the enemy from passing the fighter by setting x to 1.3 units right of
				// game.xw.
				if(x<game.xw)
				{
					transform.position=new Vector3(game.xw+1.3f,transform.position.y,transform.position.z);
				}
				// When free, it idles inside the band (xw+0.5, xw+1.3) and otherwise flies left
				// 0.2 units per frame. Example: xw 10 and x 11 gives idle; x 15 gives a move to
				// 14.8.
				if(ataque2==false&&ataque3==false&&ataque4==false&&ataque==false&&golpeado==false&&caido==false)
				{
					if(x<game.xw+1.3f&&x>game.xw+0.5f)
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|deep_idle");
						corriendo=false;
						camara1.SetActive (false);
						camara3.SetActive (false);
						camara2.SetActive (true);
						slah=false;
					}
					else
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|fly_forward");
						transform.position=new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
						corriendo=true;
						slah=false;
					}
				}
				// A new action is chosen only when idle in range, since flying sets corriendo.
				// Below 0.1 and exact band edges such as 0.2 pick nothing, so another roll happens
				// next frame.
				if(ataque2==false&&ataque3==false&&ataque4==false&&ataque==false&&parado==false&&corriendo==false&&caido==false&&golpeado==false)
				{
					accion=Random.value;
					if(accion>0.7f)
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|deep_idle");
						parado=true;
					}
					if(accion>0.1f&&accion<0.2f)
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|ref_autopunch");
						ataque=true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
						bpspatada=true;
						slah=false;
					}
					if(accion>0.2f&&accion<0.3f&&poder>50)
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|left_medium_attack1");
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
						pspoder = Instantiate (spoder, new Vector3 (transform.position.x - 1, transform.position.y + 0.2f, -10), spoder.transform.rotation);
						dpoder=true;
						ataque2=true;
						slah=false;
						bpspatada=true;
						poder-=50;
						barravida2.vida9+=50;
					}
					// The combo is blocked while either controller's special is active or this
					// enemy's pespecial is set; its poder cost is charged later, in the ataque4
					// timer.
					if(accion>0.3f&&accion<0.5f&&caido==false&&controlador.iespecial==false&&poder>150&&pespecial==false&&controlador2.iespecial==false)
					{
							anim.CrossFade ("ecx.beerus.qc_skeleton|combo_1");
							psespada = Instantiate (sespada, new Vector3 (transform.position.x + 2, transform.position.y, -10.33f), sespada.transform.rotation);
							bsespada=true;
							ataque4=true;
							iespecial=true;
							slah=false;
					}
					if(accion>0.5f&&accion<0.7f&&ataque3==false)
					{
						anim.CrossFade ("ecx.beerus.qc_skeleton|blow_kick_front");
						ataque3=true;
						pspatada = Instantiate (spatada, new Vector3 (transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
						bpspatada=true;
						if(slah==false)
						{
							slah=true;
						}
					}
				}

				// Each attack flag ends on its own timer (1.1, 1.2, 1.1 and 1.2 seconds), and this
				// allows the random choice to run again.
				if(ataque)
				{
					tiempoaccion+=1*Time.deltaTime;
					if(tiempoaccion>1.1f)
					{
						ataque=false;tiempoaccion=0;
					}
				}
				if(ataque2)
				{
					tiempoa2 += 1*Time.deltaTime;
					if(tiempoa2>1.2f)
					{
						ataque2=false;tiempoa2=0;
					}
				}
				if(ataque3)
				{
					tiempoa3 += 1*Time.deltaTime;
					if(tiempoa3>1.1f)
					{
						ataque3=false;tiempoa3=0;
					}
				}
				// At one second the combo spawns its second projectile, sets pespecial and charges
				// 150 poder. actip2 makes this happen once per combo, and a hit or knockdown
				// cancels it.
				if(ataque4)
				{
					tiempoa4 += 1*Time.deltaTime;
					if(tiempoa4>1&&actip2==false&&golpeado==false&&caido==false)
					{
						pspoder2 = Instantiate (spoder2, new Vector3 (transform.position.x - 1.8f, transform.position.y - 1, -10), spoder.transform.rotation);
						pespecial=true;
						actip2=true;
						poder-=150;
						barravida2.vida9+=150;
					}
					if(tiempoa4>1.2f)
					{
						ataque4=false;actip2=false;tiempoa4=0;iespecial=false;
					}
				}

				x = transform.position.x;
				y = transform.position.y;
				z = transform.position.z;
				if(parado)
				{
					tiempoparado+=1*Time.deltaTime;
					if(tiempoparado>1.3f)
					{
						parado=false;tiempoparado=0;
					}
				}
				// A knockdown lasts 1.6 seconds, a hit stun one second; until both end, no action
				// is chosen.
				if(caido)
				{
					tiempocaido += 1*Time.deltaTime;
					if(tiempocaido>1.6f)
					{
						Destroy(pcaido);
						caido=false;tiempocaido=0;
					}
				}
				if(golpeado)
				{
					tiempogolpeado+=1*Time.deltaTime;
					if(tiempogolpeado>1)
					{
						golpeado=false;tiempogolpeado=0;
					}
				}
			}
			else
			{
				// After 2 seconds of the death animation it hides the enemy, sets perdio, sets
				// game.enemigo to 1 and loads build scene 1.
				anim.CrossFade ("ecx.beerus.qc_skeleton|die_backwards");
				tiempoperder+=1*Time.deltaTime;
				if(tiempoperder>2)
				{
					transform.position=new Vector3(transform.position.x,transform.position.y,-300);
					perdio=true;
					game.enemigo=1;
					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
				}
			}
		}//si es enemigo 6
	}//update
	/// <summary>
	/// A left hand hit lands on a 50% roll. Otherwise the enemy blocks for 5 poder when it has more
	/// than 5 and is not already blocking; if it cannot block, the hit lands anyway.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "Bip01 L Hand" && caido==false)
		{
			escudo=Random.value;
			if(escudo>.5f)
			{
			ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;caido=false;
			anim.CrossFade ("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
			golpeado=true;
				pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
			// Damage grows with game.sayayin: 2, 4 or 8. Any other value leaves vida unchanged.
			if(game.sayayin==1)
			{
					vida-=2;
					barravida2.vida2+=2;
			}
			if(game.sayayin==2)
			{
					vida-=4;
					barravida2.vida2+=4;
			}
			if(game.sayayin==3)
			{
					vida-=8;
					barravida2.vida2+=8;
			}
			}
			else
			{
				if(poder>5f&&cubrido==false)
				{
					pcubriendo=Instantiate (ecubriendo, new Vector3(transform.position.x,transform.position.y+2.5f,-10), transform.rotation);
					cubrido=true;
					poder-=5;
					barravida2.vida9+=5;
				}
				else
				{
					ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;caido=false;
					anim.CrossFade ("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
					golpeado=true;
					pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
					if(game.sayayin==1)
					{
						vida-=2;
						barravida2.vida2+=2;
					}
					if(game.sayayin==2)
					{
						vida-=4;
						barravida2.vida2+=4;
					}
					if(game.sayayin==3)
					{
						vida-=8;
						barravida2.vida2+=8;
					}
				}//cubrir
			}//escudo
		}
		// The right hand works like the left, but it is also ignored during hit stun and while the
		// combo special runs.
		if (collision.gameObject.name == "Bip01 R Hand" && golpeado==false&&caido==false&&iespecial==false)
		{
			escudo=Random.value;
			if(escudo>.5f)
			{
			ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;golpeado=false;
			anim.CrossFade ("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
			golpeado=true;
				pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
			if(game.sayayin==1)
			{
					vida-=2;
					barravida2.vida2+=2;
			}
			if(game.sayayin==2)
			{
					vida-=4;
					barravida2.vida2+=4;
			}
			if(game.sayayin==3)
			{
					vida-=8;
					barravida2.vida2+=8;
			}
			}
			else
			{
				if(poder>5f&&cubrido==false)
				{
					pcubriendo=Instantiate (ecubriendo, new Vector3(transform.position.x,transform.position.y+2.5f,-10), transform.rotation);
					cubrido=true;
					poder-=5;
					barravida2.vida9+=5;
				}
				else
				{
					ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;caido=false;
					anim.CrossFade ("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
					golpeado=true;
					pSangrepokita=Instantiate (Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10), Sangrepokita.transform.rotation);
					if(game.sayayin==1)
					{
						vida-=2;
						barravida2.vida2+=2;
					}
					if(game.sayayin==2)
					{
						vida-=4;
						barravida2.vida2+=4;
					}
					if(game.sayayin==3)
					{
						vida-=8;
						barravida2.vida2+=8;
					}
				}//cubrir
			}//escudo
		}
		// The foot hit is only recorded here; Update applies it.
		if (collision.gameObject.name == "Bip01 R Foot_end")
		{
			if(golpeextra==false)
			{
			golpeextra=true;
			}
		}
		// A LightningBall hit, when not down or in a special, switches to camera 1, knocks the
		// enemy down and starts the knockback. Damage is 10, 20 or 30 by game.sayayin.
		if (collision.gameObject.name == "LightningBall(Clone)" && caido==false&&iespecial==false)
		{
			camara1.SetActive (true);
			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;golpeado=false;
			if(bmover==false)
			{
				bmover=true;
			}
			anim.CrossFade ("ecx.beerus.qc_skeleton|back_flip");
			caido=true;
			if(game.sayayin==1)
			{
				vida-=10;
				barravida2.vida2+=10;
			}
			if(game.sayayin==2)
			{
				vida-=20;
				barravida2.vida2+=20;
			}
			if(game.sayayin==3)
			{
				vida-=30;
				barravida2.vida2+=30;
			}
		}
		// The fire beam is handled the same way as the lightning ball.
		if (collision.gameObject.name == "FireBeamMobile(Clone)" && caido==false&&iespecial==false)
		{
			camara1.SetActive (true);
			camara3.SetActive (false);
			camara2.SetActive (false);
			ataque=false;ataque2=false;ataque3=false;parado=false;corriendo=false;golpeado=false;
			if(bmover==false)
			{
				bmover=true;
			}
			anim.CrossFade ("ecx.beerus.qc_skeleton|back_flip");
			caido=true;
			if(game.sayayin==1)
			{
				vida-=10;
				barravida2.vida2+=10;
			}
			if(game.sayayin==2)
			{
				vida-=20;
				barravida2.vida2+=20;
			}
			if(game.sayayin==3)
			{
				vida-=30;
				barravida2.vida2+=30;
			}
		}
	}
}//enemy6
