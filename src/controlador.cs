/*
 * Runs a player fighter while game.sayayin is 1, using shared static state in game, barravida2 and
 * the enemy classes. Each frame Update advances a set of flag-and-timer pairs, moves the fighter
 * toward the enemy's x (game.xe) and turns on-screen button presses into attacks, charging,
 * blocking or a switch to sayayin 2. Life and power are always changed in pairs, in game and in
 * barravida2, so the logic and the bars stay in step. OnCollisionEnter applies damage from named
 * enemy objects, scaled by game.enemigo, and cancels the fighter's own actions. Awake must look up
 * the buttons before Update reads them, and Start resets every flag and timer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FastControls;

/// <summary>
/// Most actions pair a bool with a float timer. While the bool is set, Update adds Time.deltaTime
/// to the timer, and once a threshold passes it clears both, so each action lasts a fixed number of
/// seconds whatever the frame rate.
/// </summary>
public class controlador : MonoBehaviour {
	public FastControlsRenderer fastControlsRenderer;
	private int golpe = 1;
	public Animation anim;
	/// <summary>
	/// In the code here, camara2 is the normal view and camara1 is switched on by beam hits;
	/// camera3 is only ever turned off.
	/// </summary>
	public GameObject camara1,camara2,camera3;
	/// <summary>
	/// Prefabs for effects and sounds; the matching p-prefixed fields below hold the spawned
	/// instances so they can be destroyed later.
	/// </summary>
	public GameObject sespada,spuño,spatada,spoder,spoder2,ecubriendo,scaido,sla,spoder3,sla2,spoder4;
	private GameObject psespada,pspuño,pspatada,pspoder,pspoder2,pecubriendo,pcaido,psla,pspoder3,pspoder4,psla2;
	private Vector2 PosicionInicial;
	[SerializeField] private float SwipMinY;
	[SerializeField] private float SwipMinX;
	private bool ataque;
	private float tiempoataque;
	public static float y,z;
	private int palomita;
	public GameObject Sangrepokita,Sangremucha,Sangremaso;
	private GameObject pSangrepokita,pSangreMucha,psangremaso;
	private bool golpeado,caido,corriendo,cubriendo,cubrido,bsespada,bspuño,bpspatada,slah,slah2,sl,sl2,bmover,sncaido;
	private float tiempogolpeado,tiempocaido,tiemposonidos,tiempopoder,tiempoperder,tiempogolpe,tiempogolpe2,tiempomover;
	/// <summary>
	/// The fighter's x, copied each frame while alive; it is public static so other classes can
	/// read it without a reference.
	/// </summary>
	public static float x=0;
	/// <summary>
	/// perdio becomes true once life reaches zero; pespecial and iespecial are only cleared here.
	/// </summary>
	public static bool perdio,pespecial;
	public static bool iespecial;
	private bool ataque2,ataque3,ataque4,ps2,ps3,ganado;
	private float tiempoa1,tiempoa2,tiempoa3,tiempoa4,tiempocubrio;
	/// <summary>
	/// Filled in Awake by name; Update reads isDown on them every frame while sayayin is 1.
	/// </summary>
	private Button mButtonA,mButtonB,mButtonC,mButtonD,mButtonE,mButtonF,mButtonW;
	private bool poderlanzado,ki;
	private float tiempoki;
	
	// Use this for initialization
	void Awake()
	{
		// Awake runs before Start and before the first Update, so the buttons are ready before any
		// input is read.
		if (fastControlsRenderer != null)
		{
			// Gets the A button.  If null then fastControlsRenderer is not set up correctly.
			mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
			mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
			mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
			mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
			mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
			mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
			mButtonW = fastControlsRenderer.GetButtonByName("ButtonW");
		}
	}
	void Start () {
		// Any ki stored in game.Rki is moved into game.ki and then cleared, so it is carried into
		// only one scene start.
		game.ki=game.Rki;
		game.Rki=0;
		camera3.SetActive(false);
		camara1.SetActive(false);
		camara2.SetActive(true);
		ki=false;
		tiempoki=0;
		pespecial=false;
		iespecial=false;
		poderlanzado=false;

		ps2=false;
		ps3=false;

		game.cadena=string.Empty;
		ganado=false;
		tiempocubrio=0;
		sncaido=false;
		bmover=true;
		tiempomover=0;
		tiempogolpe2=0;
		slah2=false;
		sl2=false;
		sl=false;
		ataque=false;
		ataque2=false;
		ataque3=false;
		ataque4=false;
		pespecial=false;
		// These bar values start equal to game.vida = 300 and game.poder = 256 below; vida3 is the
		// power bar.
		barravida2.vida=300;
		barravida2.vida2=0;
		barravida2.vida3=256;
		barravida2.vidadec=0;
		corriendo=false;
		golpe=1;
		caido=false;
		golpeado=false;
		cubriendo=false;
		cubrido=false;
		tiempoperder=0;

		game.vida=300;
		game.poder=256;

		tiemposonidos=0;
		tiempopoder=0;
		tiempocaido=0;
		tiempogolpeado=0;
		tiempoataque=0;
		perdio=false;
		// z = -10 is also the depth used for every effect spawned below.
		transform.position=new Vector3(transform.position.x,transform.position.y,-10);
	
	}
	
	// Update is called once per frame
	void Update () {

		// When another form is active, the else branch pushes this object to z = -300 every frame,
		// and none of the logic below runs.
		if (game.sayayin==1) {

			if (game.vida>0) {
				x=transform.position.x;
				game.xw=transform.position.x;
				if(bspuño){
					// tiemposonidos is shared by three sound flags, so if two are set together
					// each adds deltaTime and the timer runs twice as fast.
					tiemposonidos=tiemposonidos+1*Time.deltaTime;

					if(tiemposonidos>1){
						Destroy(pspuño);
						bspuño=false;
						tiemposonidos=0;
					}
				}
				if(cubrido){
					tiempocubrio=tiempocubrio+1*Time.deltaTime;
					
					if(tiempocubrio>1){
						cubrido=false;
						tiempocubrio=0;
					}
				}

				if(bsespada){
					tiemposonidos=tiemposonidos+1*Time.deltaTime;
					
					if(tiemposonidos>1){
						Destroy(psespada);
						bsespada=false;
						tiemposonidos=0;
					}
				}
				// Spawns sla2 once, 0.2 s in (sl2 is the guard), then resets at 1 s; it uses sla's
				// rotation.
				if(slah2){
					tiempogolpe2=tiempogolpe2+1*Time.deltaTime;
					if(tiempogolpe2>0.2f && sl2==false){
						psla2=Instantiate(sla2,new Vector3(transform.position.x,transform.position.y+2,-10),sla.transform.rotation);
						sl2=true;
					}
					if(tiempogolpe2>1f){
						tiempogolpe2=0;
						slah2=false;
						sl2=false;
					}
				}
				// Same pattern as slah2: the sla effect appears once, 0.2 s after slah is set, and
				// the flag clears at 1 s.
				if(slah){
					tiempogolpe=tiempogolpe+1*Time.deltaTime;
					if(tiempogolpe>0.2f && sl==false){
						psla=Instantiate(sla,new Vector3(transform.position.x+0.5f,transform.position.y+1,-10.5f),sla.transform.rotation);
						sl=true;
					}
					if(tiempogolpe>1f){
						tiempogolpe=0;
						slah=false;
						sl=false;
					}
				}
				if(bpspatada){
					tiemposonidos=tiemposonidos+1*Time.deltaTime;
					
					if(tiemposonidos>1){
						Destroy(pspatada);
						bpspatada=false;
						tiemposonidos=0;
					}
				}
				// One enemy special hits for damage chosen by game.enemigo: 20 for 1 and 2, 25 for
				// 3, 30 for 4 and 5, 50 for 6. All six flags are then cleared so the hit counts
				// only once; for example, with enemigo 3 life drops from 300 to 275 and the
				// fighter is knocked down.
				if (enemy.pespecial || enemy2.pespecial || enemy3.pespecial || enemy4.pespecial || enemy5.pespecial || enemy6.pespecial) {
					if(game.enemigo==1){
						game.vida=game.vida-20;
						barravida2.vida=barravida2.vida-20;
					}
					if(game.enemigo==2){
						game.vida=game.vida-20;
						barravida2.vida=barravida2.vida-20;
					}
					if(game.enemigo==3){
						game.vida=game.vida-25;
						barravida2.vida=barravida2.vida-25;
					}
					if(game.enemigo==4){
						game.vida=game.vida-30;
						barravida2.vida=barravida2.vida-30;
					}
					if(game.enemigo==5){
						game.vida=game.vida-30;
						barravida2.vida=barravida2.vida-30;
					}
					if(game.enemigo==6){
						game.vida=game.vida-50;
						barravida2.vida=barravida2.vida-50;
					}
					anim.CrossFade("goku.qc_skeleton|lay_ground_recover");
					caido=true;
					enemy.pespecial=false;
					enemy2.pespecial=false;
					enemy3.pespecial=false;
					enemy4.pespecial=false;
					enemy5.pespecial=false;
					enemy6.pespecial=false;
				}
				// Start and beam hits set bmover, which pushes the fighter 0.4 units left per
				// frame for about 1 s while x > -41. The step does not use deltaTime, so the
				// distance depends on frame rate: about 60 frames, or up to 24 units, at 60 fps.
				if(bmover){
					tiempomover=tiempomover+1*Time.deltaTime;
					if(x>-41){
						transform.position=new Vector3(transform.position.x-0.4f,transform.position.y,transform.position.z);
					}
					if(tiempomover>1){
						bmover=false;
						tiempomover=0;
					}
				}
				// A knockdown plays the scaido sound once at 1.2 s. At 1.7 s it ends: the enemies'
				// iespecial flags are cleared and the fighter can act again.
				if(caido){
					tiempocaido=tiempocaido+1*Time.deltaTime;
					if(tiempocaido>1.2f && sncaido==false){
						pcaido=Instantiate(scaido,new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
						sncaido=true;
					}
					if(tiempocaido>1.7f){
						enemy.iespecial=false;
						enemy2.iespecial=false;
						enemy3.iespecial=false;
						enemy4.iespecial=false;
						enemy5.iespecial=false;
						enemy6.iespecial=false;
						Destroy(pcaido);
						caido=false;
						golpeado=false;
						tiempocaido=0;
						sncaido=false;
					}
				}
				
				
				// A light hit blocks input and movement for 0.3 s.
				if(golpeado){
					tiempogolpeado=tiempogolpeado+1*Time.deltaTime;
					
					if(tiempogolpeado>0.3f){
						golpeado=false;
						tiempogolpeado=0;
					}
				}
				
				// Beam attack from button F. At 0.5 s the projectile spawns once (poderlanzado is
				// the guard) and 50 power is spent, for example 256 to 206. At 1.5 s the charge
				// effect spawned on the press (pspoder3) is destroyed.
				if(ataque2){
					tiempoa2=tiempoa2+1*Time.deltaTime;
					if(tiempoa2>0.5f && poderlanzado==false){
						pspoder=Instantiate(spoder,new Vector3(transform.position.x+1,transform.position.y+0.5f,-10),spoder.transform.rotation);
						bpspatada=true;
						game.poder=game.poder-50;
						barravida2.vida3=barravida2.vida3-50;
						poderlanzado=true;
					}
					if(tiempoa2>1.5f){
						Destroy(pspoder3);
						ataque2=false;
						tiempoa2=0;
						poderlanzado=false;
					}
				}
				// Attack from button A: the projectile spawns at 0.1 s, 50 power is taken at 1.4 s
				// and the attack ends at 2.1 s. ps2 and ps3 make each step run once. Every
				// collision check requires ataque3 to be false, so hits are ignored for this whole
				// window.
				if(ataque3){
					tiempoa3=tiempoa3+1*Time.deltaTime;
					if(tiempoa3>0.1f && ps2==false){
						pspoder2=Instantiate(spoder2,new Vector3(transform.position.x+1,transform.position.y+0.2f,-10),spoder2.transform.rotation);
						ps2=true;
					}
					if(tiempoa3>1.4f && ps3==false){
						game.poder=game.poder-50;
						barravida2.vida3=barravida2.vida3-50;
						ps3=true;
					}
					if(tiempoa3>2.1f ){
						ataque3=false;
						tiempoa3=0;
						ps2=false;
						ps3=false;
					}
				}
				// Attacks from D (ataque4, 1 s) and B (ataque, 0.7 s) only lock out other actions
				// until their timers run out.
				if(ataque4){
					tiempoa4=tiempoa4+1*Time.deltaTime;
					if(tiempoa4>1f){
						ataque4=false;
						tiempoa4=0;
					}
				}
				if(ataque){
					tiempoataque=tiempoataque+1*Time.deltaTime;
					if(tiempoataque>0.7f){
						ataque=false;
						tiempoataque=0;
					}
				}
				
				// When free, the fighter idles only inside the band (xe-1.3, xe-0.5) and restores
				// camara2 there. Outside the band it flies +0.2 units per frame. For example, with
				// xe = 10 it stops between 8.7 and 9.5.
				if(ki==false&& ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false){
					if(x>game.xe-1.3f && x<game.xe-0.5f){
						anim.CrossFade("goku.qc_skeleton|fly_idle");
						camera3.SetActive(false);
						camara1.SetActive(false);
						camara2.SetActive(true);
						movecamera.posicion=true;
						corriendo=false;
					}else{
						anim.CrossFade("goku.qc_skeleton|fly_forward");
						transform.position=new Vector3(transform.position.x+0.2f,transform.position.y,transform.position.z);
						corriendo=true;
					}
				}
				// ki is a 0.5 s latch, so holding C spawns a new charge effect about every half
				// second rather than every frame.
				if(ki==true){
					tiempoki=tiempoki+1*Time.deltaTime;
					if(tiempoki>0.5f){
						ki=false;
						tiempoki=0;
					}
				}
				//CARGAR COSMOS
				if(mButtonC.isDown && ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false){
					// While C is held, ki rises by 1 per frame. Power rises by 1 per frame only
					// while it is below 256, so it stops at 256.
					anim.CrossFade("goku.qc_skeleton|fly_powerup_charge");
					game.ki=(game.ki+1);
					if(ki==false){
						ki=true;
						pecubriendo=Instantiate(ecubriendo,new Vector3(transform.position.x,transform.position.y-2,-10),ecubriendo.transform.rotation);
					}
					if(game.poder<256){
						game.poder=game.poder+1;
						barravida2.vida3=barravida2.vida3+1;
					}
				}
				//GOLPE
				if (mButtonB.isDown && ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false) {
					// Button B clears slah, so a slash effect still pending is dropped when a new
					// punch starts.
					game.mensaje=string.Empty;
					anim.CrossFade("goku.qc_skeleton|combo_1");
					ataque=true;
					slah=false;
				}

				//GOLPE PODER
				if(mButtonA.isDown){
					// This needs more than 50 power, so at exactly 50 the attack neither starts
					// nor shows the low-energy message below. Only enemies 1 to 3 are checked for
					// iespecial.
					if(ataque==false  && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false && game.poder>50 && enemy.iespecial==false && enemy2.iespecial==false && enemy3.iespecial==false && pespecial==false){
						anim["goku.qc_skeleton|ref_charge_kamehameha"].speed = 6;
						anim.CrossFade("goku.qc_skeleton|ref_charge_kamehameha");
						game.mensaje=string.Empty;
						ataque3=true;
					}
					if(game.poder<50){
						game.mensaje="Low Energy for this Attack";
					}
				}
				// This needs more than 500 ki. game.xw keeps the current x, and from the next
				// frame this script takes the sayayin-else branch.
				if(mButtonW.isDown && game.ki>500){
					game.xw=transform.position.x;
					game.sayayin=2;
				}
				//GOLPE PODER 2
				if (mButtonD.isDown && ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false) {
					// golpe is set to 2 here and to 4 by F; Start resets it to 1.
					anim.CrossFade("goku.qc_skeleton|combo_2");
					ataque4=true;
					game.mensaje=string.Empty;
					golpe=2;
					psespada=Instantiate(sespada,new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
					bsespada=true;
				}
				if(mButtonF.isDown){
					// Same rule of more than 50 power as button A. The charge effect spawns on the
					// press, while the projectile and the cost come 0.5 s later in the ataque2
					// block.
					if(ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false && game.poder>50){
						anim.CrossFade("goku.qc_skeleton|ref_control_genericbeam");
						pspoder3=Instantiate(spoder3,new Vector3(transform.position.x,transform.position.y+0.2f,-10),spoder.transform.rotation);
						ataque2=true;
						golpe=4;
						psespada=Instantiate(sespada,new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
						bsespada=true;
						game.mensaje=string.Empty;
					}
					if(game.poder<50){
						game.mensaje="Low Energy for this Attack";
					}
				}
				// Blocking sets cubrido for 1 s, and during that time hits from mano1, mano2 and
				// pie are ignored. Beam collisions do not check cubrido.
				if(mButtonE.isDown && ataque==false && ataque2==false && ataque3==false && ataque4==false && golpeado==false && caido==false){
					cubrido=true;
					anim["goku.qc_skeleton|fly_block"].speed = 3;
					anim.CrossFade("goku.qc_skeleton|fly_block");
					game.mensaje=string.Empty;
				}

			}else{
				// Runs every frame once life is at or below zero. game.anuncio is set once after
				// 0.5 s, and after 1 s scene build index 3 is loaded.
				perdio=true;
				anim.CrossFade("goku.qc_skeleton|die_backwards");
				tiempoperder=tiempoperder+1*Time.deltaTime;
				if(tiempoperder>0.5f && game.anuncio==false){
					game.anuncio=true;
				}
				if(tiempoperder>1f){
					SceneManager.LoadScene(3);
				}
			}
		} else {
			transform.position=new Vector3(transform.position.x,transform.position.y,-300);
		}
	
	}
	
	/// <summary>
	/// Matches colliders by GameObject name. Melee hits cancel all of the fighter's own attacks,
	/// destroy the pending charge effect and start the 0.3 s hit state. Beam hits also start a
	/// knockdown, switch to camara1 and set bmover.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		// mano1 and mano2 deal 5, 5, 5, 7, 10 and 15 for enemigo 1 to 6, unless the fighter is
		// knocked down, blocking or using button A's attack.
		if (collision.gameObject.name == "mano1" && caido == false && cubrido == false && ataque3 == false) {
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			caido = false;
			anim.CrossFade("goku.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
			if(game.enemigo==1){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==2){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==3){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==4){
				game.vida=game.vida-7;
				barravida2.vida=barravida2.vida-7;
			}
			if(game.enemigo==5){
				game.vida=game.vida-10;
				barravida2.vida=barravida2.vida-10;
			}
			if(game.enemigo==6){
				game.vida=game.vida-15;
				barravida2.vida=barravida2.vida-15;
			}
		}
		if (collision.gameObject.name == "mano2" && caido == false && cubrido == false && ataque3 == false) {
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			caido = false;
			anim.CrossFade("goku.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
			if(game.enemigo==1){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==2){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==3){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==4){
				game.vida=game.vida-7;
				barravida2.vida=barravida2.vida-7;
			}
			if(game.enemigo==5){
				game.vida=game.vida-10;
				barravida2.vida=barravida2.vida-10;
			}
			if(game.enemigo==6){
				game.vida=game.vida-15;
				barravida2.vida=barravida2.vida-15;
			}
		}
		
		// A kick deals a flat 5 whatever game.enemigo is.
		if (collision.gameObject.name == "pie" && caido == false && cubrido == false && ataque3 == false) {
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			caido = false;
			anim.CrossFade("goku.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
			if(game.enemigo==1){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==2){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==3){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==4){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==5){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
			if(game.enemigo==6){
				game.vida=game.vida-5;
				barravida2.vida=barravida2.vida-5;
			}
		}
		
		// Beam hits ignore blocking. The plasma beam deals 20, 30, 55, 30, 40 and 50 for enemigo 1
		// to 6; the other two beams deal 40 instead of 55 against enemy 3.
		if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && caido == false && ataque3 == false){
			camera3.SetActive(false);
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			golpeado=false;
			anim.CrossFade("goku.qc_skeleton|ref_beam_push");
			caido=true;
			if(game.enemigo==1){
				game.vida=game.vida-20;
				barravida2.vida=barravida2.vida-20;
			}
			if(game.enemigo==2){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==3){
				game.vida=game.vida-55;
				barravida2.vida=barravida2.vida-55;
			}
			if(game.enemigo==4){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==5){
				game.vida=game.vida-40;
				barravida2.vida=barravida2.vida-40;
			}
			if(game.enemigo==6){
				game.vida=game.vida-50;
				barravida2.vida=barravida2.vida-50;
			}
			// bmover restarts the 1 s leftward push after the hit.
			bmover=true;
			
		}
		if (collision.gameObject.name == "ElectricBeam(Clone)" && caido==false && ataque3 == false){
			camera3.SetActive(false);
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			golpeado=false;
			anim.CrossFade("goku.qc_skeleton|ref_beam_push");
			caido=true;
			if(game.enemigo==1){
				game.vida=game.vida-20;
				barravida2.vida=barravida2.vida-20;
			}
			if(game.enemigo==2){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==3){
				game.vida=game.vida-40;
				barravida2.vida=barravida2.vida-40;
			}
			if(game.enemigo==4){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==5){
				game.vida=game.vida-40;
				barravida2.vida=barravida2.vida-40;
			}
			if(game.enemigo==6){
				game.vida=game.vida-50;
				barravida2.vida=barravida2.vida-50;
			}
			bmover=true;

		}
		if (collision.gameObject.name == "PhotonShotMobile(Clone)" && caido==false && ataque3 == false){
			camera3.SetActive(false);
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje=string.Empty;
			ataque=false;
			ataque2=false;
			tiempoa2=0;
			poderlanzado=false;
			Destroy(pspoder3);
			ataque3=false;
			ataque4=false;
			golpeado=false;
			anim.CrossFade("goku.qc_skeleton|ref_beam_push");

			caido=true;
			if(game.enemigo==1){
				game.vida=game.vida-20;
				barravida2.vida=barravida2.vida-20;
			}
			if(game.enemigo==2){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==3){
				game.vida=game.vida-40;
				barravida2.vida=barravida2.vida-40;
			}
			if(game.enemigo==4){
				game.vida=game.vida-30;
				barravida2.vida=barravida2.vida-30;
			}
			if(game.enemigo==5){
				game.vida=game.vida-40;
				barravida2.vida=barravida2.vida-40;
			}
			if(game.enemigo==6){
				game.vida=game.vida-50;
				barravida2.vida=barravida2.vida-50;
			}
			bmover=true;
		}
	}

}
