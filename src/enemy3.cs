/*
 * Drives one fighting opponent. Nearly all of Update's logic runs only while game.enemigo is 3: it
 * places the enemy once at game.xe and then advances a set of boolean state flags, each paired
 * with a float timer that clears it after a fixed number of seconds. When no attack, stun, fall,
 * idle or approach flag is set, a Random.value roll picks the next action. OnCollisionEnter, and
 * static flags set by other classes, feed hits into those same flags. Every change to vida or
 * poder is mirrored into barravida2 counters, and once vida is zero or below the defeat branch
 * hands over to game.enemigo 4 and loads scene 4.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// All timers below add Time.deltaTime and compare against a limit in seconds, but every position
/// step is a fixed amount per frame, so movement speed depends on the frame rate.
/// </summary>
public class enemy3 : MonoBehaviour
{
   //varibles para animación
   
    public Animation anim;

    //varibles de camaras

    public GameObject camara1;
    public GameObject camara2;
    public GameObject camara3;
    //Objetos a instanciar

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
    /// Each of these holds only the latest instance spawned from the matching prefab. Spawning
    /// again overwrites the reference, and the timed blocks in Update destroy whatever it holds at
    /// that moment.
    /// </summary>
    private GameObject psespada;
    private GameObject pspuño;
    private GameObject pspatada;
    private GameObject pspoder;
    private GameObject pspoder2;
    private GameObject pspoder4;
    private GameObject pcubriendo;
   
    private GameObject pcaido;
    private GameObject psla;
    
   //varibles para sangre
    public GameObject Sangrepokita;
    public GameObject Sangremucha;
    public GameObject Sangremaso;
    private GameObject pSangrepokita;
    private GameObject pSangreMucha;
    private GameObject psangremaso;
    
    //varibles para ataques
    private bool golpeado;
    /// <summary>
    /// Each state flag pairs with a float timer. The flag is set when the state starts, the timer
    /// grows only while the flag is true, and both are cleared together when the timer passes its
    /// limit.
    /// </summary>
    private float tiempogolpeado;
    private float tiempocaido;

    private bool caido;
    /// <summary>
    /// Public static copies of this enemy's position, refreshed each living frame after all
    /// movement has been applied.
    /// </summary>
    public static float x;
    public static float y;
    public static float z;

    private bool ataque;
    /// <summary>
    /// Random.value in [0, 1], reused both by the action table and by the one-second counterattack
    /// after being knocked back.
    /// </summary>
    private float accion;
    private bool accionactivada;
    private float tiempoaccion;
    private bool corriendo;


    /// <summary>
    /// One timer shared by bspuño, bsespada and bpspatada. While more than one of them is set, it
    /// advances once per flag in the same frame, and whichever passes 1 first resets it for the
    /// others.
    /// </summary>
    private float tiemposonidos;
    private bool bsespada;
    private bool bspuño;
    private bool bpspatada;

    /// <summary>
    /// Starts at 300, the value Start also writes to barravida2.vida. Every damage subtracts from
    /// vida and adds the same amount to barravida2.vida2.
    /// </summary>
    private float vida = 300f;
    private float escudo;

    private bool parado;

    private float tiempoparado;


    private float tiempoperder;

    private bool slah;
    
    private float tiempomover;
    public static bool bmover;
    private float tiempogolpe;

    /// <summary>
    /// Spent on the power attack (50), the combo projectile (150) and the shield (5). Each spend
    /// adds the same amount to barravida2.vida9, and each regain subtracts it.
    /// </summary>
    private float poder = 256f;


    private bool dpoder;
    private float tdpoder;
    private bool izq;
    public static bool perdio;
    private bool energia;
    private float tiempoenergia;
    /// <summary>
    /// Set by OnCollisionEnter when the foot touches, consumed on the next living Update.
    /// </summary>
    public static bool golpeextra = false;

    private float tiempoespb;
    /// <summary>
    /// Set when the combo projectile is released. The action table refuses the combo while it is
    /// true, and this class clears it only in Start.
    /// </summary>
    public static bool pespecial;
    private bool ganado;
    private bool ataque2;
    private bool ataque3;
    private bool ataque4;
    private float tiempoa2;
    private float tiempoa3;
    private float tiempoa4;
    private bool actip2;
    /// <summary>
    /// True for the 1.2 s of the combo. While set, right-hand, lightning and beam collisions are
    /// ignored.
    /// </summary>
    public static bool iespecial;


   
    private float tiempopoder;

    private bool cubrido;
    private float tiempocubrido;

    /// <summary>
    /// Guards the one-time placement when game.enemigo first becomes 3.
    /// </summary>
    private bool activado;

    /// <summary>
    /// Static fields keep their values across scene loads, so Start clears them together with the
    /// instance state. The barravida2 values written here match the starting vida of 300 and poder
    /// of 256.
    /// </summary>
    void Start()
    {
        //Inicializacion de todas las variables y seteo de cámaras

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
        // Every camera switch in this class turns on exactly one of the three: camara2 for normal
        // play, camara1 after a lightning or beam hit, camara3 after a special requested through a
        // controlador.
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

    void Update()
    {
        //Baja el enemigo cuando corresponda

        if (game.enemigo == 1)
        {

            // While the first or second opponent is in play, this one is held at z -300.
            transform.position = new Vector3(transform.position.x, transform.position.y, -300);
        }

        if (game.enemigo == 2)
        {

            transform.position = new Vector3(transform.position.x, transform.position.y, -300);
        }


        //El enemigo subió 

        if (!activado && game.enemigo == 3)
        {
            // Runs once per scene because activado is never reset outside Start. The enemy enters
            // at game.xe on depth z -10.
            transform.position = new Vector3(game.xe, transform.position.y, -10);
            game.activaenemigo = false;
            activado = true;
            
        }

        if (game.enemigo == 3)
        {
            if (vida > 0)
            {

                // x is read once here, and most checks below use this value rather than the
                // position after this frame's moves.
                x = transform.position.x;
                game.xe = transform.position.x;

                //Desaparición del puño

                if (bspuño)
                {

                    // Uses the shared tiemposonidos timer.
                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;

                    if (tiemposonidos > 1)
                    {
                        Destroy(pspuño);
                        bspuño = false;
                        tiemposonidos = 0;
                    }

                }
                //Incrementa el poder de ataque del enemigo 
                tiempopoder = tiempopoder + 1 * Time.deltaTime;
                // tiempopoder is reset only when power is added, so after a long spell at full
                // power it is already past 5, and the first spend is refilled by 50 on the very
                // next frame. For example, 256 minus 50 gives 206, then back to 256.
                if (tiempopoder > 5 && poder < 256)
                {
                    poder = poder + 50;

                    barravida2.vida9 = barravida2.vida9 - 50;

                    tiempopoder = 0;
                }

                //Situación que se da cuando el estudiante aprieta el botón de poder especial después de acertar la o las preguntas

                if (controlador.pespecial || controlador2.pespecial || controlador3.pespecial)
                {
                    // Not gated by caido or iespecial. Each request costs 50 vida and plays the
                    // fall, and all three controller flags are cleared together so one request
                    // applies once.
                    camara1.SetActive(false);
                    camara3.SetActive(true);
                    camara2.SetActive(false);
                    vida = vida - 50;

                    barravida2.vida2 = barravida2.vida2 + 50;


                    anim.CrossFade("majinbuu.qc_skeleton|back_flip");
                    caido = true;

                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1.0f, 11.33f), Sangrepokita.transform.rotation);
                    


                    controlador.pespecial = false;
                    controlador2.pespecial = false;
                    controlador3.pespecial = false;

                }

                //Desplazamiento cuando acierta el ignorar las preguntas el estudiante

                if (bmover)
                {
                    tiempomover = tiempomover + 1 * Time.deltaTime;
                    // Pushed back 0.4 per frame while x is below 43, using x from the start of
                    // this frame.
                    if (x < 43)
                    {
                        transform.position = new Vector3(transform.position.x + 0.4f, transform.position.y, transform.position.z);
                    }
                    if (tiempomover > 1)
                    {

                        // Evaluated once, on the first frame tiempomover passes one second.
                        // Lightning and beam hits set caido with bmover, and caido lasts 1.6 s, so
                        // this counter can start while the fall is still running.
                        accion = Random.value;
                        // Half the time the recoil ends in a power attack. It spends 50 power here,
                        // so it needs more than that.
                        if (accion < 0.5 && poder > 50)
                        {
                            anim.CrossFade("majinbuu.qc_skeleton|left_medium_attack1");


                            pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
                            pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1, transform.position.y + 0.2f, -10), spoder.transform.rotation);
                            dpoder = true;

                            ataque2 = true;
                            slah = false;

                            bpspatada = true;

                            poder = poder - 50;
                            barravida2.vida9 = barravida2.vida9 + 50;

                        }





                        // Clearing both here ends the knockback whether or not the counter fired.
                        bmover = false;
                        tiempomover = 0;
                    }



                }

                //Animación que se da cuando el enemigo es tocado por un golpe extra del estudiante 

                if (golpeextra)
                {
                    // A kick that lands while caido is swallowed with no damage, because
                    // golpeextra is cleared below either way.
                    if (!caido)
                    {
                        // Unlike the hand hits, this also cancels ataque4 and iespecial, so an
                        // interrupted combo never releases its projectile.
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


                        anim.CrossFade("majinbuu.qc_skeleton|left_strong_attack1_hit");
                        golpeado = true;
                        vida = vida - 10;

                        barravida2.vida2 = barravida2.vida2 + 10;

                        pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

                    }
                    golpeextra = false;


                }
                //Desaparición del poder

                if (dpoder)
                {
                    // The power-attack projectile is kept for 5 seconds, even though ataque2
                    // itself ends after 1.2.
                    tdpoder = tdpoder + 1 * Time.deltaTime;
                    if (tdpoder > 5)
                    {
                        Destroy(pspoder);
                        dpoder = false;
                        tdpoder = 0;
                    }

                }

                //Desaparición de la animación de cubierto

                if (cubrido)
                {
                    // For these 1.5 s no new shield can be raised, so a blocked hit that arrives
                    // meanwhile takes damage instead.
                    tiempocubrido = tiempocubrido + 1 * Time.deltaTime;
                    if (tiempocubrido > 1.5f)
                    {
                        Destroy(pcubriendo);
                        cubrido = false;
                        tiempocubrido = 0;
                    }

                }

                //Desaparición del ataque

                if (bsespada)
                {

                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;

                    if (tiemposonidos > 1)
                    {
                        Destroy(psespada);
                        bsespada = false;
                        tiemposonidos = 0;
                    }

                }

                //Desaparición del ataque

                if (bpspatada)
                {

                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;

                    if (tiemposonidos > 1)
                    {
                        Destroy(pspatada);
                        bpspatada = false;
                        tiemposonidos = 0;
                    }

                }


                if (energia)
                {
                    tiempoenergia = tiempoenergia + 1 * Time.deltaTime;
                    if (tiempoenergia > 3)
                    {

                        energia = false;
                        tiempoenergia = 0;
                    }

                }

                //Animación de la energía 

                if (slah)
                {

                    // slah is set only by the kick branch. The effect appears at 1.2 s unless the
                    // enemy is fallen or stunned, but the approach branches below also clear slah
                    // as soon as no attack flag is set.
                    tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
                    if (tiempogolpe > 1.2f)
                    {
                        if (!caido && !golpeado)
                        {
                            psla = Instantiate(sla, new Vector3(transform.position.x, transform.position.y + 1, -10), sla.transform.rotation);

                        }
                        tiempogolpe = 0;
                        slah = false;
                    }

                }

                //Logica del movimiento hacia el jugador

                if (x < game.xw)
                {
                    // Keeps the enemy from crossing behind the player. Because x still holds the
                    // old value, with game.xw 10 and x 9.5 it snaps to 11.3, fails the 10.5 to
                    // 11.3 band test, and steps to 11.1, which is in the band on the next frame.
                    transform.position = new Vector3(game.xw + 1.3f, transform.position.y, transform.position.z);

                }
                if (!ataque2 && !ataque3 && !ataque4 && !ataque && !golpeado && !caido)
                {
                    // The open band between game.xw + 0.5 and game.xw + 1.3 is the only place the
                    // enemy stands still. Outside it, it flies toward the player.
                    if (x < game.xw + 1.3f && x > game.xw + 0.5f)
                    {
                        anim.CrossFade("majinbuu.qc_skeleton|deep_idle");
                        corriendo = false;
                        camara1.SetActive(false);

                        camara3.SetActive(false);

                        camara2.SetActive(true);
                        slah = false;
                    }
                    else
                    {

                        anim.CrossFade("majinbuu.qc_skeleton|fly_forward");

                        // Moves 0.2 per frame toward lower x. corriendo then blocks the action
                        // table until the enemy reaches the band.
                        transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);
                        corriendo = true;
                        slah = false;

                    }
                }
                //Logica de las acciones que realiza el enemigo 

                if (!ataque2 && !ataque3 && !ataque4 && !ataque && !parado && !corriendo && !caido && !golpeado)
                {

                    // The ranges are open and disjoint, so at most one branch runs. A roll of 0.1
                    // or below, an exact boundary such as 0.2, or a branch refused for lack of
                    // power picks nothing, and the table rolls again next frame; for example 0.25
                    // with poder 40 does nothing.
                    accion = Random.value;
                    if (accion > 0.7f)
                    {

                        anim.CrossFade("majinbuu.qc_skeleton|deep_idle");

                        parado = true;

                    }
                    if (accion > 0.1f && accion < 0.2f)
                    {

                        // Plain punch, costs no power, and locks actions for 1.1 s through ataque.
                        anim.CrossFade("majinbuu.qc_skeleton|ref_autopunch");
                        ataque = true;


                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
                        bpspatada = true;

                        slah = false;
                    }
                    // Requiring more than 50 means this spend alone cannot take poder to zero or
                    // below.
                    if (accion > 0.2f && accion < 0.3f && poder > 50)
                    {

                        anim.CrossFade("majinbuu.qc_skeleton|left_medium_attack1");


                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
                        pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1, transform.position.y + 0.2f, -10), spoder.transform.rotation);
                        dpoder = true;

                        ataque2 = true;
                        slah = false;

                        bpspatada = true;

                        poder = poder - 50;
                        barravida2.vida9 = barravida2.vida9 + 50;



                    }
                    // The combo needs more than 150 power, but only spends it one second later at
                    // release. It also waits while either controller reports its own special or
                    // pespecial is set.
                    if (accion > 0.3f && accion < 0.5f && !caido && !controlador.iespecial && poder > 150 && !pespecial && !controlador2.iespecial)
                    {

                        anim.CrossFade("majinbuu.qc_skeleton|combo_1");
                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10.33f), sespada.transform.rotation);
                        bsespada = true;



                        ataque4 = true;
                        iespecial = true;
                        slah = false;


                    }
                    if (accion > 0.5f && accion < 0.7f && !ataque3)
                    {

                        // Kick that also starts the slah timer for the follow-up effect.
                        anim.CrossFade("majinbuu.qc_skeleton|blow_kick_front");
                        ataque3 = true;
                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2, transform.position.y, -10), sespada.transform.rotation);
                        bpspatada = true;
                        if (!slah)
                        {
                            slah = true;
                        }
                    }
                }

                if (ataque)
                {

                    // Action locks last 1.1 s for ataque and ataque3, and 1.2 s for ataque2.
                    tiempoaccion = tiempoaccion + 1 * Time.deltaTime;
                    if (tiempoaccion > 1.1f)
                    {
                        ataque = false;
                        tiempoaccion = 0;
                    }
                }
                if (ataque2)
                {

                    tiempoa2 = tiempoa2 + 1 * Time.deltaTime;
                    if (tiempoa2 > 1.2f)
                    {
                        ataque2 = false;
                        tiempoa2 = 0;
                    }

                }
                if (ataque3)
                {

                    tiempoa3 = tiempoa3 + 1 * Time.deltaTime;
                    if (tiempoa3 > 1.1f)
                    {
                        ataque3 = false;
                        tiempoa3 = 0;
                    }

                }
                if (ataque4)
                {

                    tiempoa4 = tiempoa4 + 1 * Time.deltaTime;
                    // Release happens once, on the first frame after 1 s, and only if the enemy is
                    // not stunned or fallen. A hit during that first second therefore cancels the
                    // projectile and its 150 cost, while ataque4 still runs to 1.2 s.
                    if (tiempoa4 > 1 && !actip2 && !golpeado && !caido)
                    {


                        pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x - 1.8f, transform.position.y - 1, -10), spoder.transform.rotation);

                        pespecial = true;
                        actip2 = true;

                        poder = poder - 150;
                        barravida2.vida9 = barravida2.vida9 + 150;
                    }


                    // Ends the combo and lifts the iespecial immunity.
                    if (tiempoa4 > 1.2f)
                    {
                        ataque4 = false;
                        actip2 = false;
                        tiempoa4 = 0;
                        iespecial = false;
                    }

                }

                // Refreshed after all movement, so these differ from the x read at the top when a
                // move happened this frame.
                x = transform.position.x;
                y = transform.position.y;
                z = transform.position.z;

                if (parado)
                {

                    // Idle pause of 1.3 s before the table rolls again.
                    tiempoparado = tiempoparado + 1 * Time.deltaTime;
                    if (tiempoparado > 1.3f)
                    {
                        parado = false;
                        tiempoparado = 0;
                    }


                }
                if (caido)
                {

                    tiempocaido = tiempocaido + 1 * Time.deltaTime;
                    // A fall locks actions for 1.6 s.
                    if (tiempocaido > 1.6f)
                    {
                        Destroy(pcaido);
                        caido = false;
                        tiempocaido = 0;
                    }


                }
                if (golpeado)
                {
                    // Stun lasts 1 s from the first hit. Further left-hand hits set golpeado again
                    // without resetting this timer, so they do not extend it.
                    tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;

                    if (tiempogolpeado > 1.0f)
                    {
                        golpeado = false;
                        tiempogolpeado = 0;
                    }


                }

            }
            else
            {
                //Animación de derrota, pierde el enemigo 


                anim.CrossFade("majinbuu.qc_skeleton|die_backwards");
                // The defeat clip is requested every frame until the 2 s pass.
                tiempoperder = tiempoperder + 1 * Time.deltaTime;
                if (tiempoperder > 2)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y, -300);
                    perdio = true;
                    game.enemigo = 4;
                    // Loads the scene at build index 4. game.enemigo 4 keeps this enemy's living
                    // branch from running again.
                    SceneManager.LoadScene(4);
                }


            }
        }

    }
    
    /// <summary>
    /// Matches the other collider by GameObject name. The hand hits either damage or block, while
    /// the foot, lightning and beam hits only set flags and damage that Update turns into
    /// reactions.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
      
        //Fordward attack

        if (collision.gameObject.name == "Bip01 L Hand"&& !caido)
        {
            // Even odds: above 0.5 the hit lands, otherwise the enemy tries to block.
            escudo = Random.value;
            if (escudo > 0.5f)
            {
                ataque = false;
                ataque2 = false;
                ataque3 = false;
      
                parado = false;
                corriendo = false;
                caido = false;

                
                anim.CrossFade("majinbuu.qc_skeleton|left_strong_attack1_hit");
                golpeado = true;

                pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
                
                // Damage grows with game.sayayin: 1, 2 and 3 give 2, 4 and 8. Any other value
                // plays the hit reaction but changes no vida.
                if (game.sayayin == 1)
                {
                    vida = vida - 2;
                    barravida2.vida2 = barravida2.vida2 + 2;
                }
                if (game.sayayin == 2)
                {
                    vida = vida - 4;

                    barravida2.vida2 = barravida2.vida2 + 4;
                }
                if (game.sayayin == 3)
                {
                    vida = vida - 8;

                    barravida2.vida2 = barravida2.vida2 + 8;
                }

            }
            else
            {
                // A block costs 5 power and needs more than 5 in stock and no shield already
                // showing. Failing either, the hit lands in full.
                if (poder > 5 && !cubrido)
                {
                    pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10), transform.rotation);
                    cubrido = true;
                    poder = poder - 5;

                    barravida2.vida9 = barravida2.vida9 + 5;
                }
                else
                {

                    ataque = false;
                    ataque2 = false;
                    ataque3 = false;

                    parado = false;
                    corriendo = false;
                    caido = false;


                    anim.CrossFade("majinbuu.qc_skeleton|left_strong_attack1_hit");
                    golpeado = true;

                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
                    if (game.sayayin == 1)
                    {
                        vida = vida - 2;

                        barravida2.vida2 = barravida2.vida2 + 2;
                    }
                    if (game.sayayin == 2)
                    {
                        vida = vida - 4;
                        barravida2.vida2 = barravida2.vida2 + 4;
                    }
                    if (game.sayayin == 3)
                    {
                        vida = vida - 8;

                        barravida2.vida2 = barravida2.vida2 + 8;
                    }




                }
            }
        }


        // Unlike the left hand, the right hand is ignored while stunned or during the combo.
        // Otherwise it uses the same 50% hit or block rule.
        if (collision.gameObject.name == "Bip01 R Hand" && !golpeado && !caido && !iespecial)
        {
            escudo = Random.value;
            if (escudo > 0.5f)
            {
                ataque = false;
                ataque2 = false;
                ataque3 = false;

                parado = false;
                corriendo = false;
                golpeado = false;

                anim.CrossFade("majinbuu.qc_skeleton|left_strong_attack1_hit");
                golpeado = true;


                pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

                if (game.sayayin == 1)
                {
                    vida = vida - 2;



                    barravida2.vida2 = barravida2.vida2 + 2;
                }
                if (game.sayayin == 2)
                {
                    vida = vida - 4;
                    barravida2.vida2 = barravida2.vida2 + 4;
                }
                if (game.sayayin == 3)
                {
                    vida = vida - 8;

                    barravida2.vida2 = barravida2.vida2 + 8;
                }

            }
            else
            {
                if (poder > 5 && !cubrido)
                {
                    pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10), transform.rotation);
                    cubrido = true;
                    poder = poder - 5;

                    barravida2.vida9 = barravida2.vida9 + 5;
                }
                else
                {
                    ataque = false;
                    ataque2 = false;
                    ataque3 = false;

                    parado = false;
                    corriendo = false;
                    caido = false;


                    anim.CrossFade("majinbuu.qc_skeleton|left_strong_attack1_hit");
                    golpeado = true;

                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

                    if (game.sayayin == 1)
                    {
                        vida = vida - 2;



                        barravida2.vida2 = barravida2.vida2 + 2;
                    }
                    if (game.sayayin == 2)
                    {
                        vida = vida - 4;
                        barravida2.vida2 = barravida2.vida2 + 4;
                    }
                    if (game.sayayin == 3)
                    {
                        vida = vida - 8;

                        barravida2.vida2 = barravida2.vida2 + 8;
                    }

                }
            }
        }
        // The kick only raises golpeextra; damage and reaction wait for the next living Update.
        if (collision.gameObject.name == "Bip01 R Foot_end" && !golpeextra)
        {
            golpeextra = true;
        }

        //Especial 1

        if (collision.gameObject.name == "LightningBall(Clone)" && !caido && !iespecial)
        {
            // Lightning ignores golpeado but not caido or iespecial. It switches to camara1,
            // starts the knockback slide through bmover and knocks the enemy down for 1.6 s.
            camara1.SetActive(true);

            camara3.SetActive(false);

            camara2.SetActive(false);

            ataque = false;
            ataque2 = false;
            ataque3 = false;

            parado = false;
            corriendo = false;
            golpeado = false;
            if (!bmover)
            {
                bmover = true;
            }

            anim.CrossFade("majinbuu.qc_skeleton|back_flip");
            caido = true;
            // Damage 10, 20 or 30 for game.sayayin 1, 2 or 3, with no blood effect spawned.
            if (game.sayayin == 1)
            {
                vida = vida - 10;


                barravida2.vida2 = barravida2.vida2 + 10;
            }
            if (game.sayayin == 2)
            {
                vida = vida - 20;


                barravida2.vida2 = barravida2.vida2 + 20;
            }
            if (game.sayayin == 3)
            {
                vida = vida - 30;


                barravida2.vida2 = barravida2.vida2 + 30;
            }

        }
        // Especial 2

        if (collision.gameObject.name == "FireBeamMobile(Clone)" && !caido && !iespecial)
        {
            // The beam is handled exactly like the lightning ball, with the same camera,
            // knockback, fall and damage table.
            camara1.SetActive(true);

            camara3.SetActive(false);

            camara2.SetActive(false);

            ataque = false;
            ataque2 = false;
            ataque3 = false;

            parado = false;
            corriendo = false;
            golpeado = false;
            if (!bmover)
            {
                bmover = true;
            }

            anim.CrossFade("majinbuu.qc_skeleton|back_flip");
            caido = true;
            if (game.sayayin == 1)
            {
                vida = vida - 10;


                barravida2.vida2 = barravida2.vida2 + 10;
            }
            if (game.sayayin == 2)
            {
                vida = vida - 20;


                barravida2.vida2 = barravida2.vida2 + 20;
            }
            if (game.sayayin == 3)
            {
                vida = vida - 30;


                barravida2.vida2 = barravida2.vida2 + 30;
            }


        }






    }

  

}
