/*
 * Drives one player fighter while the shared form value `game.sayayin` equals 2, and moves it far
 * back on the z axis (out of the fight) for any other value. Each frame it advances timer-based
 * state flags for attacks, hit-stun, knockdown, block and charging, keeps the fighter just short
 * of the enemy's x (`game.xe`), then reads seven on-screen buttons to start new actions.
 * Collisions with enemy hands, foot and projectiles subtract health according to `game.enemigo`.
 * It shares static state with `game`, `barravida2`, `enemy` through `enemy6`, `col` and
 * `movecamera2`. `Awake` must resolve the buttons before `Update` reads them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FastControls;

public class controlador2 : MonoBehaviour
{
    /// <summary>
    /// Button source, searched by name in Awake; if it is left unassigned, no button fields are
    /// filled.
    /// </summary>
    public FastControlsRenderer fastControlsRenderer;

    /// <summary>
    /// Polled with isDown in Update: A starts the charged attack (ataque3), B combo_1 (ataque), C
    /// charges power, D combo_2 (ataque4), E blocks, F fires the beam (ataque2), W switches the
    /// form once enough ki is stored.
    /// </summary>
    Button mButtonA;
    Button mButtonB;
    Button mButtonC;
    Button mButtonD;
    Button mButtonE;
    Button mButtonF;
    Button mButtonW;

    /// <summary>
    /// Every state change plays its clip by name through CrossFade on this component.
    /// </summary>
    public Animation anim;

    /// <summary>
    /// The code switches on one camera at a time: camara2 at start and when idle near the enemy,
    /// camera3 for the A attack, camara1 when a projectile hits.
    /// </summary>
    public GameObject camara1;
    public GameObject camara2;
    public GameObject camera3;

    /// <summary>
    /// Effect prefabs spawned at the fighter's position; each spawned instance goes in the matching
    /// p-prefixed field below.
    /// </summary>
    public GameObject sespada;
    public GameObject spuño;
    public GameObject spatada;
    public GameObject spoder;
    public GameObject spoder2;
    public GameObject ecubriendo;
    public GameObject scaido;
    public GameObject sla;
    public GameObject spoder3;
    public GameObject sla2;
    public GameObject spoder4;

    /// <summary>
    /// Instance handles. Only psespada, pspuño, pspatada, pcaido and pspoder3 are destroyed in this
    /// class, each on its own timer or on being hit.
    /// </summary>
    private GameObject psespada;
    private GameObject pspuño;
    private GameObject pspatada;
    private GameObject pspoder;
    private GameObject pspoder2;
    private GameObject pecubriendo;
    private GameObject pcaido;
    private GameObject psla;
    private GameObject pspoder3;
    private GameObject pspoder4;
    private GameObject psla2;

    /// <summary>
    /// Set to 2 by D and to 4 by F, and reset to 1 in Start.
    /// </summary>
    private int golpe = 1;

    private Vector2 PosicionInicial;

    [SerializeField]
    private float SwipMinY;
    [SerializeField]
    private float SwipMinX;

    /// <summary>
    /// ataque and tiempoataque form the 0.7 s lock after combo_1 (button B).
    /// </summary>
    private bool ataque;
    private float tiempoataque;

    /// <summary>
    /// Runs before Start, so the buttons exist before the first Update polls them.
    /// </summary>
    private void Awake()
    {
        if (fastControlsRenderer != null)
        {
            mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
            mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
            mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
            mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
            mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
            mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
            mButtonW = fastControlsRenderer.GetButtonByName("ButtonW");
        }
    }

    /// <summary>
    /// Static copy of this fighter's x, written every living frame in Update.
    /// </summary>
    public static float x = 0;
    public static float y;
    public static float z;
    private int palomita;
    public GameObject Sangrepokita;
    public GameObject Sangremucha;
    public GameObject Sangremaso;
    private GameObject pSangrepokita;
    private GameObject pSangreMucha;
    private GameObject psangremaso;

    /// <summary>
    /// Hit-stun from a melee hit; it blocks every button action and the auto-approach, and clears
    /// after 0.3 s.
    /// </summary>
    private bool golpeado;
    private float tiempogolpeado;

    /// <summary>
    /// Knockdown state; it lasts 1.7 s and spawns the fall effect at 1.2 s.
    /// </summary>
    private float tiempocaido;
    private bool caido;

    private bool corriendo;

    private bool cubriendo;
    /// <summary>
    /// 1 s block window started by E; while it is set, the three melee collision cases deal no
    /// damage.
    /// </summary>
    private bool cubrido;
    /// <summary>
    /// One counter shared by the three sound flags bspuño, bsespada and bpspatada. Each active flag
    /// adds deltaTime to it in the same frame, so two active flags bring both to the 1 s limit
    /// sooner.
    /// </summary>
    private float tiemposonidos;

    private bool bsespada;
    private bool bspuño;
    private bool bpspatada;

    private float tiempopoder;

    /// <summary>
    /// Time spent dead; drives the announcement and the scene change.
    /// </summary>
    private float tiempoperder;

    /// <summary>
    /// Static loss flag; once set, Update moves the fighter to z -50 every frame.
    /// </summary>
    public static bool perdio;

    /// <summary>
    /// Cleared in Start; while true, button A is refused.
    /// </summary>
    public static bool pespecial;
    /// <summary>
    /// Slash-effect sequence: when slah or slah2 is set, the effect spawns once after 0.2 s
    /// (guarded by sl or sl2) and the flag clears at 1 s.
    /// </summary>
    private bool slah;
    private bool slah2;
    private float tiempogolpe;
    private float tiempogolpe2;

    /// <summary>
    /// ataque2 is the F beam (1.5 s), ataque3 the A attack (2.1 s), ataque4 combo_2 (1 s). Any of
    /// them being set blocks the other actions.
    /// </summary>
    private bool ataque2;
    private bool ataque3;
    private bool ataque4;

    private float tiempoa1;
    private float tiempoa2;
    private float tiempoa3;
    private float tiempoa4;
    private bool sl;
    private bool sl2;

    /// <summary>
    /// Knockback slide flag; it starts true in Start, so the fighter also slides left during the
    /// first second.
    /// </summary>
    private bool bmover;
    private float tiempomover;

    /// <summary>
    /// Makes sure each knockdown spawns only one fall effect.
    /// </summary>
    private bool sncaido;

    public static bool iespecial;

    // Start is called before the first frame update
    void Start()
    {
        // Resets the cameras, every per-fight flag and timer, and the shared health and power
        // values, so a reloaded scene starts clean.
        camera3.SetActive(false);
        camara1.SetActive(false);
        camara2.SetActive(true);
        ki = false;
        tiempoki = 0;
        pespecial = false;
        iespecial = false;
        poderlanzado = false;
        ps2 = false;
        ps3 = false;
        // Clears the shared text in game.cadena at fight start.
        game.cadena = string.Empty;
        ganado = false;
        tiempocubrio = 0;
        sncaido = false;
        bmover = true;
        tiempomover = 0;
        tiempogolpe2 = 0;
        slah2 = false;
        sl2 = false;
        sl = false;
        ataque = false;
        ataque2 = false;
        ataque3 = false;
        ataque4 = false;
        pespecial = false;
        // barravida2.vida mirrors game.vida and barravida2.vida3 mirrors game.poder. Every damage
        // or power change below updates both by the same amount, so the bars track the real values
        // (300 health, 256 power).
        barravida2.vida = 300;
        barravida2.vida2 = 0;
        barravida2.vida3 = 256;
        barravida2.vidadec = 0;
        corriendo = false;
        golpe = 1;
        caido = false;
        golpeado = false;
        cubriendo = false;
        cubrido = false;
        tiempoperder = 0;
        game.vida = 300;
        game.poder = 256;
        tiemposonidos = 0;
        tiempopoder = 0;
        tiempocaido = 0;
        tiempogolpeado = 0;
        tiempoataque = 0;
        perdio = false;
    }

    /// <summary>
    /// ps2 and ps3 are one-shot guards for the A attack's effect and cost. poderlanzado guards the
    /// F projectile. ki and tiempoki time the charge aura.
    /// </summary>
    private bool ps2;
    private bool ps3;
    private float tiempocubrio;
    private bool ganado;
    private bool poderlanzado;
    private bool ki;
    private float tiempoki;
    /// <summary>
    /// False until the first frame in form 2. Start does not reset it, so the entry placement runs
    /// once per component lifetime.
    /// </summary>
    private bool activado;
    // Update is called once per frame
    void Update()
    {
        // Timers run before button input, so a flag that expires this frame already allows a new
        // action in the same frame.
        if (perdio)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -50);
        }
        // On the first frame in form 2, place the fighter at the x saved by the other form
        // (game.xw) at z -10, and clear game.activasayayin.
        if(game.sayayin == 2 && !activado)
        {
            transform.position = new Vector3(game.xw, transform.position.y, -10);
            game.activasayayin = false;
            activado = true;
        }
        if (game.sayayin == 2)
        {
            if (game.vida > 0)
            {
                // Published first, so every later check this frame uses the start-of-frame x, even
                // after the position changes below.
                x = transform.position.x;
                game.xw = transform.position.x;
                if (bspuño)
                {
                    // Adding deltaTime each frame makes the counter read seconds, so "> 1" means
                    // about one second.
                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspuño);
                        bspuño = false;
                        tiemposonidos = 0;
                    }
                }
                if (cubrido)
                {
                    tiempocubrio = tiempocubrio + 1 * Time.deltaTime;
                    if (tiempocubrio > 1)
                    {
                        cubrido = false;
                        tiempocubrio = 0;
                    }
                }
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
                if (slah2)
                {
                    tiempogolpe2 = tiempogolpe2 + 1 * Time.deltaTime;
                    // 0.2 s in, spawn the second slash effect once; sl2 stops it repeating on
                    // later frames.
                    if (tiempogolpe2 > 0.2 && !sl2)
                    {
                        psla2 = Instantiate(sla2, new Vector3(transform.position.x, transform.position.y + 2, -10), sla.transform.rotation);
                        sl2 = true;
                    }
                    if (tiempogolpe2 > 1)
                    {
                        tiempogolpe2 = 0;
                        slah2 = false;
                        sl2 = false;
                    }
                }
                if (slah)
                {
                    tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
                    // Same 0.2 s one-shot for the first slash, placed slightly ahead of and lower
                    // than the second.
                    if (tiempogolpe > 0.2 && !sl)
                    {
                        psla = Instantiate(sla, new Vector3(transform.position.x + 0.5f, transform.position.y + 1, -10.5f), sla.transform.rotation);
                        sl = true;
                    }
                    if (tiempogolpe > 1)
                    {
                        tiempogolpe = 0;
                        slah = false;
                        sl = false;
                    }
                }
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

                // Any enemy's special hit knocks the fighter down. Damage by game.enemigo: 1 or 2
                // take 20, 3 takes 25, 4 or 5 take 30, 6 takes 70; any other value takes none but
                // still knocks down. Example: enemy 6 at 300 health leaves 230.
                if (enemy.pespecial || enemy2.pespecial || enemy3.pespecial || enemy4.pespecial || enemy5.pespecial || enemy6.pespecial)
                {
                    if (game.enemigo == 1)
                    {
                        game.vida -= 20;
                        barravida2.vida -= 20;
                    }
                    if (game.enemigo == 2)
                    {
                        game.vida -= 20;
                        barravida2.vida -= 20;
                    }
                    if (game.enemigo == 3)
                    {
                        game.vida -= 25;
                        barravida2.vida -= 25;
                    }
                    if (game.enemigo == 4)
                    {
                        game.vida -= 30;
                        barravida2.vida -= 30;
                    }
                    if (game.enemigo == 5)
                    {
                        game.vida -= 30;
                        barravida2.vida -= 30;
                    }
                    if (game.enemigo == 6)
                    {
                        game.vida -= 70;
                        barravida2.vida -= 70;
                    }
                    anim.CrossFade("ssj2goku.qc_skeleton|lay_ground_recover");
                    caido = true;
                    // Clearing all six flags makes the damage apply once per special, not every
                    // frame.
                    enemy.pespecial = false;
                    enemy2.pespecial = false;
                    enemy3.pespecial = false;
                    enemy4.pespecial = false;
                    enemy5.pespecial = false;
                    enemy6.pespecial = false;
                }
                // The slide moves 0.4 per frame without deltaTime, so the distance in its 1 s
                // depends on frame rate. At 60 fps that is up to about 24 units, and it stops once
                // x reaches -41 or less.
                if (bmover)
                {
                    tiempomover = tiempomover + 1 * Time.deltaTime;
                    if (x > -41)
                    {
                        transform.position = new Vector3(transform.position.x - 0.4f, transform.position.y, transform.position.z);

                    }
                    if (tiempomover > 1)
                    {
                        bmover = false;
                        tiempomover = 0;
                    }
                }
                if (caido)
                {
                    tiempocaido = tiempocaido + 1 * Time.deltaTime;
                    // After 1.2 s on the ground, spawn the fall effect 2 units ahead, only once.
                    if (tiempocaido > 1.2 && !sncaido)
                    {
                        pcaido = Instantiate(scaido, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        sncaido = true;
                    }
                    // At 1.7 s the knockdown ends: clear every enemy's iespecial flag, remove the
                    // fall effect and allow actions again.
                    if (tiempocaido > 1.7f)
                    {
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
                if (golpeado)
                {
                    tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;
                    if (tiempogolpeado > 0.3)
                    {
                        golpeado = false;
                        tiempogolpeado = 0;
                    }
                }
                if (ataque2)
                {
                    tiempoa2 = tiempoa2 + 1 * Time.deltaTime;
                    // The F projectile launches 0.5 s in, once, and costs 50 power from both the
                    // value and its bar.
                    if (tiempoa2 > 0.5f && !poderlanzado)
                    {
                        pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder.transform.rotation);
                        bpspatada = true;
                        game.poder -= 50;
                        barravida2.vida3 -= 50;
                        poderlanzado = true;
                    }

                    // At 1.5 s remove the beam visual spawned by F and end the attack.
                    if (tiempoa2 > 1.5f)
                    {
                        Destroy(pspoder3);
                        ataque2 = false;
                        tiempoa2 = 0;
                        poderlanzado = false;
                    }
                }
                if (ataque3)
                {
                    tiempoa3 = tiempoa3 + 1 * Time.deltaTime;
                    // 0.1 s in, spawn the A effect 2.5 units ahead. At 1.4 s charge 50 power and
                    // set col.caida. The attack ends at 2.1 s.
                    if (tiempoa3 > 0.1f && !ps2)
                    {
                        pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x + 2.5f, transform.position.y + 0.2f, -10), spoder3.transform.rotation);
                        ps2 = true;
                    }
                    if (tiempoa3 > 1.4f && !ps3)
                    {
                        game.poder -= 50;
                        barravida2.vida3 -= 50;
                        ps3 = true;
                        col.caida = true;
                    }

                    if (tiempoa3 > 2.1f)
                    {
                        ataque3 = false;
                        tiempoa3 = 0;
                        ps2 = false;
                        ps3 = false;
                    }
                }
                if (ataque4)
                {
                    tiempoa4 = tiempoa4 + 1 * Time.deltaTime;
                    if (tiempoa4 > 1)
                    {
                        ataque4 = false;
                        tiempoa4 = 0;
                    }
                }
                if (ataque)
                {
                    tiempoataque = tiempoataque + 1 * Time.deltaTime;
                    if (tiempoataque > 0.7f)
                    {
                        ataque = false;
                        tiempoataque = 0;
                    }
                }
                // Auto-approach runs only when the fighter is idle and not charging.
                if (!ki)
                {
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                    {
                        // Snap back to xe - 2 if past the enemy. The window check uses the old x,
                        // so the fighter still flies forward 0.2 this frame. Example: xe 10 and x
                        // 11 give 8, then 8.2.
                        if (x > game.xe)
                        {
                            transform.position = new Vector3(game.xe - 2, transform.position.y, transform.position.z);
                        }
                        // Hover when x lies between xe - 1.3 and xe - 0.5, otherwise fly forward
                        // 0.2 per frame. Example: xe 10 and x 8 is outside 8.7 to 9.5, so it takes
                        // 4 frames to reach 8.8 and then idles.
                        if (x > game.xe - 1.3f && x < game.xe - 0.5f)
                        {
                            anim.CrossFade("ssj2goku.qc_skeleton|fly_idle");
                            camera3.SetActive(false);
                            camara1.SetActive(false);
                            camara2.SetActive(true);
                            // Tells movecamera2 the fighter is back in position.
                            movecamera2.posicion = true;
                            corriendo = false;
                        }
                        else
                        {
                            anim.CrossFade("ssj2goku.qc_skeleton|fly_forward");
                            transform.position = new Vector3(transform.position.x + 0.2f, transform.position.y, transform.position.z);
                            corriendo = true;
                        }
                    }
                }
                // The charge flag lasts 0.5 s and pauses auto-approach. A new aura spawns only
                // while it is false, so holding C spawns about one aura every half second.
                if (ki)
                {
                    tiempoki = tiempoki + 1 * Time.deltaTime;
                    if (tiempoki > 0.5f)
                    {
                        ki = false;
                        tiempoki = 0;
                    }
                }
                // Each frame C is held adds 1 to game.ki and, below 256, 1 to power. Example: from
                // 200 it takes 56 frames to fill.
                if (mButtonC.isDown)
                {
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                    {
                        anim.CrossFade("ssj2goku.qc_skeleton|fly_powerup_charge");
                        game.ki++;
                        if (!ki)
                        {
                            ki = true;
                            pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
                        }
                        if (game.poder < 256)
                        {
                            game.poder++;
                            barravida2.vida3 += 1;
                        }

                    }

                }
                if (mButtonB.isDown)
                {
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                    {
                        game.mensaje = string.Empty;
                        anim.CrossFade("ssj2goku.qc_skeleton|combo_1");
                        ataque = true;
                        slah = false;
                    }
                }
                if (mButtonA.isDown)
                {
                    // Needs more than 50 power and no special flag from the player or from enemies
                    // 1 to 3. Its 50-power cost is charged 1.4 s later in the ataque3 timer.
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder > 50 && !enemy.iespecial && !enemy2.iespecial && !enemy3.iespecial && !pespecial)
                    {
                        camera3.SetActive(true);
                        camara1.SetActive(false);
                        camara2.SetActive(false);
                        // The charge clip is set to play at 6 times normal speed.
                        anim["ssj2goku.qc_skeleton|ref_charge_kamehameha"].speed = 6f;
                        anim.CrossFade("ssj2goku.qc_skeleton|ref_charge_kamehameha");
                        game.mensaje = string.Empty;
                        // The effect is stored in pspatada, so the shared sound timer destroys it
                        // after 1 s through bpspatada.
                        pspatada = Instantiate(spuño, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bpspatada = true;
                        ataque3 = true;
                    }
                    // At exactly 50 power neither the attack nor this message happens, because the
                    // two checks use > 50 and < 50.
                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }
                if (mButtonW.isDown)
                {
                    // More than 1000 ki frames switches the form to 3 after saving x in game.xw.
                    // From the next frame, Update's outer else moves this fighter to z -300.
                    if (game.ki > 1000)
                    {
                        game.xw = transform.position.x;
                        game.sayayin = 3;
                    }
                }
                if (mButtonD.isDown)
                {
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                    {
                        // combo_2 locks actions for 1 s, and its sound effect is removed after 1
                        // s.
                        anim.CrossFade("ssj2goku.qc_skeleton|combo_2");
                        ataque4 = true;
                        game.mensaje = string.Empty;
                        golpe = 2;
                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bsespada = true;
                    }
                }
                if (mButtonF.isDown)
                {
                    // The beam visual spawns now; the projectile and its 50-power cost follow 0.5
                    // s later in the ataque2 timer.
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder > 50)
                    {
                        anim.CrossFade("ssj2goku.qc_skeleton|ref_control_genericbeam");
                        pspoder3 = Instantiate(spoder3, new Vector3(transform.position.x, transform.position.y + 0.2f, -10), spoder.transform.rotation);
                        ataque2 = true;
                        golpe = 4;
                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bsespada = true;
                        game.mensaje = string.Empty;
                    }
                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }
                if (mButtonE.isDown)
                {
                    if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                    {
                        // Only opens the 1 s block window. The projectile cases below do not check
                        // it.
                        cubrido = true;
                        anim.CrossFade("ssj2goku.qc_skeleton|fly_block");
                        game.mensaje = string.Empty;
                    }
                }
            }
            else
            {
                // Runs every frame once health is at or below 0. After 0.5 s it sets game.anuncio,
                // and after 1 s it loads the scene at build index 3.
                anim.CrossFade("ssj2goku.qc_skeleton|die_backwards");
                perdio = true;
                tiempoperder = tiempoperder + 1 * Time.deltaTime;
                if (tiempoperder > 0.5f && !game.anuncio)
                {
                    game.anuncio = true;
                }
                if (tiempoperder > 1)
                {
                    SceneManager.LoadScene(3);
                }
            }
        }
        else
        {
            // Any form other than 2 moves this fighter to z -300.
            transform.position = new Vector3(transform.position.x, transform.position.y, -300);
        }


    }


    /// <summary>
    /// Unity calls this on a physics collision. The case is chosen by the other object's name.
    /// Melee hits cause hit-stun and are ignored while knocked down, blocking or in the A attack.
    /// Projectiles ignore blocking and cause a knockdown with a slide.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "mano1" && !caido && !cubrido && !ataque3)
        {
            // A melee hit cancels every running attack and removes the F beam visual before
            // applying hit-stun.
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            
            // mano1 damage by game.enemigo: 1 to 3 take 5, 4 takes 7, 5 takes 10, 6 takes 15.
            if (game.enemigo == 1)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 7;
                barravida2.vida -= 7;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 10;
                barravida2.vida -= 10;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
        }
        if (collision.gameObject.name == "mano2" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

            // mano2 uses the same table as mano1.
            if (game.enemigo == 1)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 7;
                barravida2.vida -= 7;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 10;
                barravida2.vida -= 10;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
        }
        if (collision.gameObject.name == "pie" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;

            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);

            // A foot hit costs 5 for every enemy from 1 to 6.
            if (game.enemigo == 1)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 5;
                barravida2.vida -= 5;
            }
        }
        // Unity appends "(Clone)" to instantiated objects' names, so this matches spawned
        // projectile instances. Damage by enemy: 15, 25, 25, 30, 35, 45.
        if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 35;
                barravida2.vida -= 35;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 45;
                barravida2.vida -= 45;
            }
            // Starts the leftward knockback slide, which runs for about 1 s in Update.
            bmover = true;


        }
        // Handled the same as the first projectile: same camera switch, same damage table and same
        // slide.
        if (collision.gameObject.name == "ElectricBeam(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 35;
                barravida2.vida -= 35;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 45;
                barravida2.vida -= 45;
            }
            bmover = true;
        }
        // Third projectile name, with identical handling and damage.
        if (collision.gameObject.name == "PhotonShotMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            tiempoa2 = 0;
            poderlanzado = false;
            Destroy(pspoder3);
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
            if (game.enemigo == 2)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 3)
            {
                game.vida -= 25;
                barravida2.vida -= 25;
            }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 35;
                barravida2.vida -= 35;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 45;
                barravida2.vida -= 45;
            }
            bmover = true;
        }


    }

}
