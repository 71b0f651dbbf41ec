using FastControls;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Player fighter controller: each action runs as a bool flag plus a seconds timer advanced in
/// Update, and most inputs are blocked while any attack, hit or fall flag is set.
/// </summary>
public class controlador3 : MonoBehaviour
{
	public FastControlsRenderer fastControlsRenderer;//ENGANCHAR LOS JOYSTICK
	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;//ARRASTRAR CAMARA 1
	public GameObject camera3;//ARRASTRAR CAMARA 2 
	public GameObject sespada;//ARRASTRAR PREFAB ESPADA
	public GameObject spuño;
	public GameObject spatada;//ARRASTRAR PREFAB PATADA 
	public GameObject spoder;
	public GameObject spoder2;//ARRASTRAR PREFAB BOLA PODER 
	public GameObject ecubriendo;//EFECTO KI
	public GameObject scaido;//ARRASTRAR PREFAB QUE HACE CAIDO AL PERSONAJE
	public GameObject sla;//ARRASTRAR PREFAB DE GOLPE CON 2 MANOS 
	public GameObject spoder3;//ARRASTRAR PREFAB KAMEKAME
	public GameObject sla2;//ARRASTRAR PREFAB GOLPE MANO DERECHA
	public GameObject spoder4;
	private GameObject psespada;//PREFAB INSTANCIADOS 
	private GameObject pspuño;
	private GameObject pspatada;//PREFAB INSTANCIADOS 
	private GameObject pspoder;
	private GameObject pspoder2;//PREFAB INSTANCIADOS 
	private GameObject pecubriendo;
	private GameObject pcaido;
	private GameObject psla;
	private GameObject pspoder3;//PREFAB INSTANCIADOS 
	private GameObject pspoder4;
	private GameObject psla2;
	private Vector2 PosicionInicial;
	[SerializeField]//VARIABLES PARA HACER SWIPES REALIZADO 
	private float SwipMinY;
	[SerializeField]
	private float SwipMinX;
	private bool ataque;
	private float tiempoataque;//TIEMPOS DE ESPERA ENTRE ATAQUES A EFECTUAR 
	public static float y;
	public static float z;
	private int palomita;
	public GameObject Sangrepokita;//ARRASTRAR PREFAB DE EFECTO DE SANGRE 
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;
	private bool golpeado;
	private float tiempogolpeado;//TIEMPOS DE ESPERA ENTRE MOVIMIENTO 
	private float tiempocaido;
	private bool caido;

	private bool corriendo;
	private bool cubriendo;
	private bool cubrido;
	private float tiemposonidos;
	private bool bsespada;
	private bool bspuño;//DURACION DE EFECTOS PARA DESTRUIRLOS 
	private bool bpspatada;
	private float tiempopoder;
	private float tiempoperder;
	public static bool perdio;
	public static bool pespecial;
	private bool slah;
	private bool slah2;
	private float tiempogolpe;
	private float tiempogolpe2;
	private bool ataque2;//CONTROL DE ATAQUES 
	private bool ataque3;
	private bool ataque4;
	private float tiempoa1;
	private float tiempoa2;
	private float tiempoa3;
	private float tiempoa4;
	private bool sl;
	private bool sl2;
	private bool bmover;
	private float tiempomover;
	private bool sncaido;
	//Control de golpes
	//integrar cual golpe provoco en el enemigo el ataque especial
	public static bool iespecial;
	private int golpe = 1;
	private Button mButtonA;//BOTONES 
	private Button mButtonB;
	private Button mButtonC;
	private Button mButtonD;
	private Button mButtonE;
	private Button mButtonF;
	public static float x= 0;
	private bool ps2;
	private bool ps3;
	private float tiempocubrio;
	private bool ganado;
	private bool poderlanzado;
	private bool ki;
	private float tiempoki;
	private bool activado;
	/// <summary>
	/// Buttons are looked up by name once; if the renderer is unassigned they stay null and Update
	/// fails when it reads them.
	/// </summary>
	void Awake()//AWAKE SIRVE PARA INICIALIZAR VARIABLES 
	{
		if (fastControlsRenderer != null)
		{
			mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
			mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");//BUSCAR EN LA CLASE CONTROLES 
			mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");//BUSCAR EN LA CLASE CONTROLES 
			mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");//BUSCAR EN LA CLASE CONTROLES 
			mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");//BUSCAR EN LA CLASE CONTROLES 
			mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");//BUSCAR EN LA CLASE CONTROLES 
		}
	}
	void Start()//START INICIALIZA DESDE 0 TODO, LAS VARIABLES Y ESTADOS DE LOS OBJETOS 
	{
		// Camera 2 is the default view; camera 1 is only used during beam knockback, and Update
		// restores camera 2 when the fighter reaches the enemy.
		camera3.SetActive(false);	
		camara1.SetActive(false);
		camara2.SetActive(true);
		ki  = false;//AL INICIO DE CADA ESCENA EN START, SE INICIALIZAN LAS VARIABLES 
		tiempoki = 0;
		pespecial = false;//VARIABLES INTEGRADAS AL PERSONAJE 
		iespecial  = false;
		poderlanzado =  false;//VARIABLES INTEGRADAS AL PERSONAJE POR EXPERIMENTALIDAD NO SERA LANZADO 
		ps2 = false;
		ps3 = false;
		game.cadena = string.Empty;//ESPACIO EN BLANCO PARA MENSAJES EN GAME 
		ganado = false;
		tiempocubrio  = 0;
		sncaido = false;
		bmover = true;
		tiempomover = 0;
		tiempogolpe2  = 0;
		slah2 = false;//VARIABLES INTEGRADAS AL PERSONAJE 
		sl2 = false;//VARIABLES INTEGRADAS AL PERSONAJE 
		sl = false;//VARIABLES INTEGRADAS AL PERSONAJE 
		ataque = false;
		ataque2  =  false;
		ataque3 =  false;
		ataque4 = false;
		pespecial = false;
		// Life and energy are kept in two places, game and barravida2, and every change in this
		// class updates both together so the bars stay matched.
		barravida2.vida = 300;//REGRESA A 300 LA VIDA 
		barravida2.vida2 = 0;
		barravida2.vida3 = 256;
		barravida2.vidadec  = 0;
		corriendo  = false;
		golpe = 1;
		caido  = false;
		golpeado  =  false;
		cubriendo  =  false;
		cubrido =  false;
		tiempoperder  = 0;
		game.vida = 300;//INICIA SIEMPRE CON 300 VIDA EN SCRIPTS GAME
		//asignar vida y poder	por si se le acaba el tiempo
		game.poder = 256;
		tiemposonidos = 0;//INICIALIZA CON CERO EL TIEMPO POR LOS EFECTOS DE PARTICULA 
		tiempopoder  = 0;
		tiempocaido  = 0;
		tiempogolpeado  = 0;
		tiempoataque  =0;
		perdio = false;
	}
	void Update()
	{
		// Once lost, the fighter is moved to z = -50 every frame so it is out of view while the
		// defeat plays.
		if(perdio)
		{
			//pierde mueve su posicion para ocultarlo
			transform.position = new Vector3(transform.position.x,transform.position.y,-50);
		}
		// Runs only once per scene, when character 3 becomes active: it places the fighter at the
		// shared x position game.xw and marks it activated.
		if(game.sayayin  == 3 && activado == false)
		{
			transform.position = new Vector3(game.xw , transform.position.y, -10);
			game.activasayayin = false;
			activado = true;
		}
		if(game.sayayin == 3)//UPDATE ES CONSTANTE CON ELLA TENEMOS LAS FUNCIONES COMO COLISION MOVIMIENTO VELOCIDAD 
		{
			if(game.vida>0)
			{
				// Publishes the current x both to the static x and to game.xw so other scripts and
				// a character swap see the same position.
				x = transform.position.x;
				game.xw = transform.position.x;//VARIABLE CAMBIA SU VALOR POSICION X POR LOS MOVIMIENTOS EN EL MAPA 
			if(bspuño == true)//DEPENDIENDO EL GOLPE HACE DIFERENTE EFECTO 
			{
				// Punch, sword and kick effects share the single tiemposonidos timer, so two
				// active at once advance it twice per frame and whichever reaches 1 second first
				// resets it for the others.
				tiemposonidos = tiemposonidos +  1 * Time.deltaTime;
				if(tiemposonidos > 1)
				{
					Destroy(pspuño);
					bspuño = false;
					tiemposonidos = 0;	
				}
			}
			if(cubrido == true)//EFECTO VA SU TIEMPO PRESIONADO 
			{
				tiempocubrio = tiempocubrio +1 * Time.deltaTime;
				if(tiempocubrio>1)
				{
					cubrido = false;
					tiempocubrio = 0;
				}
			}
			if(bsespada == true)//DEPENDIENDO EL GOLPE VA LA RUTINA 
			{
				tiemposonidos = tiemposonidos +  1 * Time.deltaTime;
				if(tiemposonidos  > 1)
				{
					Destroy(psespada);
					bsespada = false;//STOP  EN EFECTO 
					tiemposonidos = 0;	//TIEMPO VUELVE 0 PARA SEGUIR 
				}
			}
			if(slah2 == true)
			{
				tiempogolpe2 = tiempogolpe2 +  1 * Time.deltaTime;//EFECTO Y TIEMPO DE DURACION 
				if(tiempogolpe2 >0.2f && sl2 == false)
				{
					psla2 = Instantiate(sla2, new Vector3(transform.position.x,transform.position.y+2,-10),sla.transform.rotation);
					sl2 = true;//PREFAB PARA GOLPES DIFERENTES 
				}
				if(tiempogolpe2 > 1)
				{
					tiempogolpe2 = 0;
					slah2 = false;
					sl2 = false;
				}
			}
			if(slah == true)
			{
				tiempogolpe = tiempogolpe +  1 * Time.deltaTime;//EFECTOS DE PARTICULASE Y SU TIEMPO DE DURACION 
				if(tiempogolpe >0.2f && sl == false)
				{
					psla = Instantiate(sla, new Vector3(transform.position.x+0.5f,transform.position.y+1,-10.5f),sla.transform.rotation);
					sl = true;
				}
				if(tiempogolpe > 1)
				{
					tiempogolpe = 0;
					slah = false;
					sl = false;
				}
			}
			if(bpspatada == true)//EFECTOS 
			{
				tiemposonidos = tiemposonidos +  1 * Time.deltaTime;
				if(tiemposonidos > 1)//REGRESAN A CERO PARA LIBERAR MEMORIA 
				{
					Destroy(pspatada);
					bpspatada = false;
					tiemposonidos = 0;	
				}
			}
			// Any one enemy's special flag triggers this block once, because all six flags are
			// cleared at the end; damage depends only on game.enemigo, e.g. enemy level 6 costs 70
			// life and level 3 costs 25.
			if(enemy.pespecial == true || enemy2.pespecial == true || enemy3.pespecial == true || enemy4.pespecial == true || enemy5.pespecial == true || enemy6.pespecial == true)//SEGUN SEA EL ENEMIGO QUE HAGA ATAQUE BAJA SU VIDA 
			{
				if(game.enemigo == 1)
				{
					game.vida-=20;
					barravida2.vida-=20;	
				}
				if(game.enemigo == 2)
				{
					game.vida-=20;
					barravida2.vida-=20;	
				}
				if(game.enemigo == 3)
				{
					game.vida-=25;
					barravida2.vida-=25;	
				}
				if(game.enemigo == 4)
				{
					game.vida-=30;
					barravida2.vida-=30;	
				}
				if(game.enemigo == 5)
				{
					game.vida-=30;
					barravida2.vida-=30;	
				}
				if(game.enemigo == 6)
				{
					game.vida-=70;
					barravida2.vida-=70;	
				}
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|lay_ground_recover");
				caido = true;
				enemy.pespecial = false;
				enemy2.pespecial = false;
				enemy3.pespecial = false;
				enemy4.pespecial = false;
				enemy5.pespecial = false;
				enemy6.pespecial = false;

			}
			if(bmover == true)
			{
				tiempomover = tiempomover + 1 * Time.deltaTime;
				// Knockback after a beam hit pushes the fighter left 0.4 per frame for 1 second,
				// but never past x = -41.
				if(x>-41)
				{
					transform.position = new Vector3 (transform.position.x - 0.4f,transform.position.y, transform.position.z);
				}
				if(tiempomover > 1)
				{
					bmover = false;
					tiempomover = 0;
				}
			}
			if(caido == true )
			{
				tiempocaido = tiempocaido + 1 * Time.deltaTime;
				// The fall effect is spawned once at 1.2 seconds, guarded by sncaido, and
				// destroyed at 1.7 seconds when the fall ends.
				if(tiempocaido > 1.2f && sncaido == false)
				{
					pcaido = Instantiate(scaido, new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
					sncaido = true;
				}
				if(tiempocaido > 1.7f)
				{
					// The end of a fall clears every enemy's iespecial flag, which re-enables the
					// special on button A.
					enemy.iespecial = false;
					enemy2.iespecial = false;
					enemy3.iespecial = false;
					enemy4.iespecial = false;
					enemy5.iespecial = false;
					enemy6.iespecial = false;
					Destroy(pcaido);
					caido = false;
					golpeado = false;
					tiempocaido = 0;
					sncaido = false;
				}
			}
			if(golpeado)
			{
				tiempogolpeado = tiempogolpeado +1 *Time.deltaTime;
				if(tiempogolpeado > 0.3f)
				{
					golpeado = false;
					tiempogolpeado = 0;
				}
			}
			if (ataque2)
			{			
				tiempoa2 = tiempoa2 +  1 * Time.deltaTime;
				// poderlanzado makes the energy ball spawn and the 50 energy cost apply exactly
				// once per beam, at 0.5 seconds; it is cleared at 1.5 seconds so the next beam can
				// fire.
				if(tiempoa2 > 0.5f && poderlanzado == false)
				{
					pspoder = Instantiate(spoder, new Vector3(transform.position.x+1,transform.position.y+0.5f,-10),spoder.transform.rotation);
					// Reuses the kick cleanup flag, so after the shared one-second timer the kick
					// handle pspatada is destroyed.
					bpspatada = true;
					game.poder-=50;
					barravida2.vida3-=50;
					poderlanzado = true;
				}
				if(tiempoa2 > 1.5f)
				{
					Destroy(pspoder3);
					ataque2 = false;
					tiempoa2 = 0;
					poderlanzado = false;
				}
			}
			if(ataque3)//EJECUTA KAMEKAME DEPENDIENDO DE CUAL SEA 
			{
				tiempoa3 = tiempoa3 +  1 * Time.deltaTime;	
				// ps2 and ps3 latch each stage of the special so it runs once: the effect at 0.1
				// s, then the 150 energy cost and the pespecial signal at 1.4 s, then everything
				// is reset at 2.1 s.
				if(tiempoa3 > 0.1f && ps2 == false)
				{
					pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x+2.5f,transform.position.y+0.2f,-10),spoder3.transform.rotation);
					ps2 = true;
				}
				if(tiempoa3 > 1.4f && ps3 == false)//EFECTO DUMMY DE KAMEKAME INSTANCIADO EN SU SITIO PARA PARECER REAL 
				{
					pespecial = true;
					game.poder-=150;
					barravida2.vida3-=150;
					ps3 = true;
					// Sets the fall flag on the col class at the moment the special lands, in step
					// with pespecial.
					col.caida = true;
				}
				if(tiempoa3 > 2.1f)
				{
					ataque3 = false;
					tiempoa3 = 0;
					ps2 = false;
					ps3 = false;
				}
			}
			if(ataque4 == true)
			{
				tiempoa4 = tiempoa4 +  1 * Time.deltaTime;	
				if(tiempoa4 > 1)
				{
					ataque4 = false;
					tiempoa4 = 0;
				}
			}
			if(ataque)
			{
				tiempoataque  = tiempoataque +  1 * Time.deltaTime;
				if(tiempoataque > 0.7f)
				{
					ataque = false;
					tiempoataque = 0;
				}
			}
			// Free movement only runs when no attack, charge, hit or fall is in progress; the
			// fighter then closes in on the enemy at game.xe.
			if(ki == false && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)//COMPROBACION DE ESTADOS CONTROLADOS Y POR OBJETOS PREVIOS EN demas SCRIPTS 
			{
				// Clamps the fighter to 2 units left of the enemy if it has passed them, keeping
				// both on one line with the player on the left.
				if(x>game.xe)
				{
					transform.position = new Vector3(game.xe-2,transform.position.y,transform.position.z);//DEPENDIENDO A QUE LADO ESTAN LOS PERSONAJES VAN EN UN RANGO DE MOVIMIENTOEN UNA SOLA LINEA 
				}
				// Stopping window: with the enemy at xe = 10 the fighter idles between x 8.7 and
				// 9.5, and otherwise keeps flying forward 0.2 per frame.
				if(x >game.xe-1.3f && x < game.xe - 0.5f)
				{
					anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|fly_idle");
					camera3.SetActive(false);	
					camara1.SetActive(false);
					camara2.SetActive(true);
					movecamera3.posicion = true;
					corriendo = false;
				}
				else
				{
					anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|fly_forward");//MOVIMIENTO DE PERSONAJE DE UN PUNTO A OTRO REALIZADO 
					transform.position = new Vector3(transform.position.x+0.2f,transform.position.y,transform.position.z);
					corriendo = true;
				}
			}
			
			if(ki == true)
			{
				tiempoki = tiempoki +  1 * Time.deltaTime;
				if(tiempoki > 0.5f)
				{
					ki = false;
					tiempoki = 0;
				}
			}
			
			if(mButtonC.isDown  && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
			{
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|fly_powerup_charge");
				// The ki flag limits the aura effect to one spawn per half-second charge window,
				// not one per frame.
				if(ki == false)
				{
					ki = true;
					pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x,transform.position.y-2,-10),ecubriendo.transform.rotation);
				}
				// Charging adds 1 energy per frame while held, up to 256, the same cap Start sets;
				// the bar value vida3 follows in step.
				if(game.poder < 256)
				{
					game.poder +=1;
					barravida2.vida3++;
				}
				
			}
			if(mButtonB.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
			{	
				game.mensaje = string.Empty;
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|combo_1");
				ataque = true;
				slah = false;
			}
			if(mButtonA.isDown)
			{
				// The special needs more than the 150 energy it later costs and no special already
				// running from the player or enemies 1 to 3.
				if(ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 150 && enemy.iespecial == false && enemy2.iespecial == false && enemy3.iespecial == false && pespecial == false)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
				{
					// Speeds the charge animation by 6 so it fits the roughly 2.1 second special
					// timeline in Update.
					anim["ssj2goku.qc_skeleton|ref_charge_kamehameha"].speed = 6;//AJUSTE DE VELOCIDAD EN EL KAMEKAME 
					anim.CrossFade("ssj2goku.qc_skeleton|ref_charge_kamehameha");//LLAMADA DE METODO 
					game.mensaje = string.Empty;//CADENA VACIA EN MENSAJES 
					pspatada = Instantiate(spuño, new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
					bpspatada = true;
					ataque3  =true;
				}
				// At exactly 150 energy neither branch runs: the attack is refused and no message
				// is shown.
				if(game.poder < 150)
				{
					game.mensaje = "Low Energy for this Attack";
				}
			}
			if(mButtonD.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
			{
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|combo_2");
				ataque4  = true;
				game.mensaje = string.Empty;
				golpe = 2;
				psespada = Instantiate(sespada, new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
				bsespada = true;
			}
			if(mButtonF.isDown)
			{
				if(ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 50)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
				{
					anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|ref_control_genericbeam");
					pspoder3 = Instantiate(spoder3, new Vector3(transform.position.x,transform.position.y+0.2f,-10),spoder.transform.rotation);
					ataque2 = true;
					golpe = 4;
					psespada = Instantiate(sespada, new Vector3(transform.position.x+2,transform.position.y,-10),sespada.transform.rotation);
					bsespada = true;
					game.mensaje = string.Empty;
				}
				if(game.poder < 50)
				{
					game.mensaje = "Low Energy for this Attack";
				}
			}
			if(mButtonE.isDown && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)//EVALUACION DE BOTONES Y LLAMADO DE ESTADOS 
			{
				cubrido = true;
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|fly_block");
				game.mensaje = string.Empty;
			}
			}else
			{
				anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|die_backwards");
				perdio = true;
				// Defeat sequence: at 0.5 seconds the announcement flag is raised once, and after
				// 1 second scene index 3 is loaded.
				tiempoperder = tiempoperder +  1 * Time.deltaTime;//PERDER 
				if(tiempoperder > 0.5 && game.anuncio == false)
				{
					game.anuncio = true;
				}
				if(tiempoperder >1f)
				{
					SceneManager.LoadScene (3);
				}
			}
		}
	}
	void OnCollisionEnter(Collision collision)//COLISIONADOR QUE DEPENDIENDO QUE LO COLISIONA SE DA UNA RUTINA DIFERENTE 
	{
		// Melee hits are ignored while the fighter is falling, blocking (cubrido) or performing
		// the special (ataque3); a hit cancels every attack in progress.
		if(collision.gameObject.name == "mano1" && caido == false && cubrido == false && ataque3 == false)
		{
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			caido = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10),Sangrepokita.transform.rotation);
			if(game.enemigo == 1)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=7;
				barravida2.vida-=7;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=10;
				barravida2.vida-=10;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=15;
				barravida2.vida-=15;	
			}
		}
		if(collision.gameObject.name == "mano2" && caido == false && cubrido == false && ataque3 == false)
		{
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			caido = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10),Sangrepokita.transform.rotation);
			if(game.enemigo == 1)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=7;
				barravida2.vida-=7;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=10;
				barravida2.vida-=10;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=15;
				barravida2.vida-=15;	
			}
		}
		// Kicks always cost 5 life, whatever the enemy level.
		if(collision.gameObject.name == "pie" && caido == false&& cubrido == false && ataque3 == false)
		{
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			caido = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|combo_1_hit");
			golpeado = true;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x,transform.position.y+1,-10),Sangrepokita.transform.rotation);
			if(game.enemigo == 1)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=5;
				barravida2.vida-=5;	
			}
		}
		// Beams ignore blocking, unlike melee hits; they switch to camera 1, knock the fighter
		// down and start the knockback with bmover.
		if(collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && caido ==  false && ataque3 == false)
		{
			camera3.SetActive(false);	
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			golpeado = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|ref_beam_push");
			caido = true;
			if(game.enemigo == 1)
			{
				game.vida-=10;
				barravida2.vida-=10;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=25;
				barravida2.vida-=25;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=30;
				barravida2.vida-=30;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=40;
				barravida2.vida-=40;	
			}
			bmover = true;
		}
		if(collision.gameObject.name == "ElectricBeam(Clone)" && caido ==  false && ataque3 == false)
		{
			camera3.SetActive(false);	
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			golpeado = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|ref_beam_push");
			caido = true;
			if(game.enemigo == 1)
			{
				game.vida-=10;
				barravida2.vida-=10;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=25;
				barravida2.vida-=25;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=30;
				barravida2.vida-=30;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=40;
				barravida2.vida-=40;	
			}
			bmover = true;
		}
		if(collision.gameObject.name == "PhotonShotMobile(Clone)" && caido ==  false && ataque3 == false)
		{
			camera3.SetActive(false);	
			camara1.SetActive(true);
			camara2.SetActive(false);
			game.mensaje = string.Empty;
			ataque = false;
			ataque2  =  false;
			tiempoa2 = 0;
			poderlanzado = false;
			Destroy(pspoder3);
			ataque3 =  false;
			ataque4 = false;
			golpeado = false;
			anim.CrossFade("wze.Goku-Fukkatsu.FDSS.qc_skeleton|ref_beam_push");
			caido = true;
			if(game.enemigo == 1)
			{
				game.vida-=10;
				barravida2.vida-=10;	
			}
			if(game.enemigo == 2)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 3)
			{
				game.vida-=20;
				barravida2.vida-=20;	
			}
			if(game.enemigo == 4)
			{
				game.vida-=25;
				barravida2.vida-=25;	
			}
			if(game.enemigo == 5)
			{
				game.vida-=30;
				barravida2.vida-=30;	
			}
			if(game.enemigo == 6)
			{
				game.vida-=40;
				barravida2.vida-=40;	
			}
			bmover = true;
		}
	}
}
