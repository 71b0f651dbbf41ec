/*
 * Runs one enemy fighter in a Unity scene. When game.enemigo is 1 to 4, each frame parks it at z
 * -300. When game.enemigo is 5, each frame runs its timers, moves it toward the opponent, picks
 * random attacks and reports its vida and poder changes to barravida2 static counters.
 * OnCollisionEnter turns body-part and projectile contacts into damage, blocks and knockdowns,
 * mostly by setting flags and timers that later Update calls act on. Public static fields (x, y,
 * z, golpeextra, bmover, pespecial, iespecial, perdio) carry this state outside the class, and
 * Start must reset them, because static values outlive a scene reload.
 */
using UnityEngine;

public class enemy5 : MonoBehaviour
{
    /// <summary>
    /// Every pose change goes through CrossFade with a full clip name, so a renamed clip in the
    /// model breaks that state's visuals without any error in this script.
    /// </summary>
    public Animation anim;
    /// <summary>
    /// Each switch in this script leaves exactly one camera active: camara2 near the opponent,
    /// camara1 after a projectile hit and camara3 after another fighter's special.
    /// </summary>
    public GameObject camara1, camara2, camara3;
    /// <summary>
    /// Prefabs cloned with Instantiate; the fields on the next line keep the live clones so that
    /// timers can Destroy them later.
    /// </summary>
    public GameObject sespada, spuño, spatada, spoder, spoder2, ecubriendo, scaido, sla, spoder4;
    /// <summary>
    /// Each new Instantiate of the same prefab replaces the stored reference, so a timer's Destroy
    /// acts on the most recent clone.
    /// </summary>
    GameObject psespada, pspuño, pspatada, pspoder, pspoder2, pspoder4, pcubriendo, pcaido, psla;
    /// <summary>
    /// Sangrepokita is cloned above the body on each damaging hit handled here.
    /// </summary>
    public GameObject Sangrepokita, Sangremucha, Sangremaso;
    GameObject pSangrepokita, pSangreMucha, psangremaso;
    /// <summary>
    /// golpeado is hit-stun; it lasts about 1 s (tiempogolpeado) and blocks movement and new random
    /// actions.
    /// </summary>
    bool golpeado;
    /// <summary>
    /// tiempocaido counts the knockdown set by caido, which clears after 1.6 s.
    /// </summary>
    float tiempogolpeado, tiempocaido;
    /// <summary>
    /// vida starts at 300; Update switches to the defeat sequence once it is 0 or below.
    /// </summary>
    float vida = 300;
    bool caido;
    /// <summary>
    /// Rewritten from transform every live frame; x is also refreshed at the top of the frame, so
    /// checks in between see the position from before this frame's moves.
    /// </summary>
    public static float x, y, z;
    /// <summary>
    /// Budget for blocks (5), the power attack (50) and the special (150), refilled by 50 every 5 s
    /// while below 256. The check comes before the add, so 230 becomes 280.
    /// </summary>
    float poder = 256;
    bool ataque;
    /// <summary>
    /// One Random.value roll in [0,1], reused by the action picker and the counter after a
    /// pushback.
    /// </summary>
    float accion;
    /// <summary>
    /// Set by a right-foot contact and consumed by the next live Update, which clears it.
    /// </summary>
    public static bool golpeextra = false;
    bool accionactivada;
    float tiempoaccion;
    /// <summary>
    /// True while flying toward the opponent; together with parado it keeps the random picker off,
    /// so attacks are only rolled while standing in range.
    /// </summary>
    bool corriendo;
    /// <summary>
    /// One counter shared by the sound-clone timers; whichever timer expires resets it to 0.
    /// </summary>
    float tiemposonidos;
    /// <summary>
    /// True while the matching sound clone is alive and waiting for its 1 s Destroy.
    /// </summary>
    bool bsespada, bspuño, bpspatada;
    /// <summary>
    /// Coin flip per hand contact: above 0.5 the hit lands, otherwise a block is tried.
    /// </summary>
    float escudo;
    /// <summary>
    /// parado holds an idle pose for 1.3 s before the picker may roll again.
    /// </summary>
    bool parado;
    /// <summary>
    /// tiempoperder counts the 2 s defeat delay before the scene change.
    /// </summary>
    float tiempoparado, tiempoperder;
    /// <summary>
    /// Set by the kick pick; after 1.2 s it spawns the sla clone, but only if the enemy is then
    /// neither down nor stunned.
    /// </summary>
    bool slah;
    float tiempomover;
    /// <summary>
    /// Set by projectile hits: for 1 s the enemy is pushed +0.4 per frame while x is below 43, then
    /// it may counter.
    /// </summary>
    public static bool bmover;
    float tiempogolpe;
    /// <summary>
    /// dpoder keeps the spoder clone alive for 5 s (tdpoder) before it is destroyed.
    /// </summary>
    bool dpoder;
    float tdpoder;
    bool izq;
    public static bool perdio;
    bool energia;
    float tiempoenergia, tiempoespb;
    /// <summary>
    /// Raised when the special clone spawns; while true the picker will not start another combo.
    /// </summary>
    public static bool pespecial;
    bool ganado;
    /// <summary>
    /// Action locks: ataque, ataque2, ataque3 and ataque4 last 1.1, 1.2, 1.1 and 1.2 s, and any of
    /// them stops movement and new rolls.
    /// </summary>
    bool ataque2, ataque3, ataque4;
    float tiempoa2, tiempoa3, tiempoa4;
    /// <summary>
    /// Makes the special clone spawn only once during a single combo window.
    /// </summary>
    bool actip2;
    /// <summary>
    /// True during combo_1; while set, right-hand, LightningBall and FireBeamMobile contacts are
    /// ignored.
    /// </summary>
    public static bool iespecial;
    /// <summary>
    /// Counts the 5 s refill interval for poder.
    /// </summary>
    float tiempopoder;
    /// <summary>
    /// Block effect flag: lasts 1.5 s, and while it is set a second contact cannot block and takes
    /// the hit.
    /// </summary>
    bool cubrido;
    float tiempocubrido;
    /// <summary>
    /// Makes the entry placement in Update happen once per scene load.
    /// </summary>
    bool activado;
    // Use this for initialization
    void Start()
    {
        // Every field is reset here, including the statics, which keep their values across scene
        // loads.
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
        // The fight starts on camara2, the camera used when the enemy stands next to the opponent.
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
        // vida2 counts damage taken and vida9 counts poder spent (minus refills), both starting
        // from zero to match vida 300 and poder 256.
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

    // Update is called once per frame
    void Update()
    {
        // Any other active enemy number keeps this one parked at z -300, out of the fight plane.
        if (game.enemigo == 2)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
        }
        if (game.enemigo == 1)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
        }
        if (game.enemigo == 3)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
        }
        if (game.enemigo == 4)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
        }
        // One-time entry: takes x from game.xe, moves into the z -10 plane and consumes
        // game.activaenemigo so another enemy cannot reuse it.
        if (game.activaenemigo && !activado && game.enemigo == 5)
        {
            transform.position = new Vector3(game.xe, transform.position.y, -10f);
            game.activaenemigo = false;
            activado = true;
        }
        if (game.enemigo == 5)
        {
            // Live branch; at vida 0 or below only the defeat sequence runs.
            if (vida > 0)
            {
                x = transform.position.x;
                // Publishing x to game.xe each frame lets the next entry placement start where
                // this enemy last stood.
                game.xe = transform.position.x;
                if (bspuño)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspuño);
                        bspuño = false;
                        tiemposonidos = 0;
                    }
                }
                // Example: poder 150 with tiempopoder past 5 s gives poder 200 and vida9 minus 50,
                // and the timer restarts from 0.
                tiempopoder += 1 * Time.deltaTime;
                if (tiempopoder > 5 && poder < 256)
                {
                    poder += 50;
                    barravida2.vida9 -= 50;
                    tiempopoder = 0;
                }
                // A special from any of the three controller classes costs 50 vida and a knockdown
                // here, and all three flags are cleared so the hit applies once.
                if (controlador.pespecial || controlador2.pespecial || controlador3.pespecial)
                {
                    camara1.SetActive(false);
                    camara3.SetActive(true);
                    camara2.SetActive(false);
                    vida = vida - 50;
                    barravida2.vida2 += 50;
                    anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|back_flip");
                    caido = true;
                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, 11.33f), Sangrepokita.transform.rotation);
                    controlador.pespecial = false;
                    controlador2.pespecial = false;
                    controlador3.pespecial = false;
                }
                // Pushback window opened by a projectile hit in OnCollisionEnter.
                if (bmover)
                {
                    tiempomover += 1 * Time.deltaTime;
                    if (x < 43)
                    {
                        transform.position = new Vector3(transform.position.x + 0.4f, transform.position.y, transform.position.z);
                    }
                    // After 1 s the roll happens once: for example, accion 0.3 with poder 100
                    // starts the counter and leaves poder at 50, while accion 0.6 does nothing.
                    if (tiempomover > 1)
                    {
                        accion = Random.value;
                        if (accion < 0.5 && poder > 50)
                        {
                            anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_medium_attack1");
                            pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
                            pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1f, transform.position.y + 0.2f, -10f), spoder.transform.rotation);
                            dpoder = true;
                            ataque2 = true;
                            slah = false;
                            bpspatada = true;
                            // Like the random attack below, this counter needs poder > 50.
                            poder -= 50;
                            barravida2.vida9 += 50;
                        }
                        // Cleared whatever the roll was, so each projectile hit gives at most one
                        // counter chance.
                        bmover = false;
                        tiempomover = 0;
                    }
                }
                // Applies a fixed 10 damage unless the enemy is down; the flag is cleared either
                // way, so one foot contact is at most one hit.
                if (golpeextra)
                {
                    if (!caido)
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
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_strong_attack1_hit");
                        golpeado = true;
                        vida = vida - 10;
                        barravida2.vida2 += 10;
                        pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10f), Sangrepokita.transform.rotation);
                    }
                    golpeextra = false;
                }
                // The spoder clone outlives the 1.2 s attack lock and is removed 5 s after it was
                // made.
                if (dpoder)
                {
                    tdpoder += 1 * Time.deltaTime;
                    if (tdpoder > 5)
                    {
                        Destroy(pspoder);
                        dpoder = false;
                        tdpoder = 0;
                    }
                }
                // Ends the block window and removes its effect clone after 1.5 s.
                if (cubrido)
                {
                    tiempocubrido += 1 * Time.deltaTime;
                    if (tiempocubrido > 1.5f)
                    {
                        Destroy(pcubriendo);
                        cubrido = false;
                        tiempocubrido = 0;
                    }
                }
                if (bsespada)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(psespada);
                        bsespada = false;
                        tiemposonidos = 0;
                    }
                }
                if (bpspatada)
                {
                    tiemposonidos += 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspatada);
                        bpspatada = false;
                        tiemposonidos = 0;
                    }
                }

                // energia only runs out here after 3 s.
                if (energia)
                {
                    tiempoenergia += 1 * Time.deltaTime;
                    if (tiempoenergia > 3)
                    {
                        energia = false;
                        tiempoenergia = 0;
                    }
                }
                // Delayed slash: for example, a kick picked at t=0 spawns sla at about t=1.2 s if
                // no hit or knockdown came in between.
                if (slah)
                {
                    tiempogolpe += 1 * Time.deltaTime;
                    if (tiempogolpe > 1.2f)
                    {
                        if (!caido && !golpeado)
                        {
                            psla = Instantiate(sla, new Vector3(transform.position.x, transform.position.y + 1, -10f), sla.transform.rotation);
                        }
                        tiempogolpe = 0;
                        slah = false;
                    }
                }
                // Keeps the enemy from ever staying left of game.xw by snapping it to game.xw +
                // 1.3.
                if (x < game.xw)
                {
                    transform.position = new Vector3(game.xw + 1.3f, transform.position.y, transform.position.z);
                }
                // Movement only when no action, stun or knockdown is active. With game.xw 10, x
                // 11.0 is inside (10.5, 11.3), so the enemy idles on camara2; x 12 flies left 0.2
                // per frame.
                if (!ataque2 && !ataque3 && !ataque4 && !ataque && !golpeado && !caido)
                {
                    if (x < game.xw + 1.3f && x > (game.xw + 0.5f))
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|deep_idle");
                        corriendo = false;
                        camara1.SetActive(false);
                        camara3.SetActive(false);
                        camara2.SetActive(true);
                        slah = false;
                    }
                    else
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|fly_forward");

                        transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);
                        corriendo = true;
                        slah = false;
                    }
                }
                // Picker bands: above 0.7 idle, 0.1 to 0.2 autopunch, 0.2 to 0.3 power attack, 0.3
                // to 0.5 combo special, 0.5 to 0.7 kick with delayed slash. A roll of 0.1 or
                // below, or exactly on a band edge, does nothing and is rolled again next frame.
                if (!ataque2 && !ataque3 && !ataque4 && !ataque && !parado && !corriendo && !caido && !golpeado)
                { accion = Random.value;
                if (accion > 0.7f)
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|deep_idle");
                        parado = true;
                    }
                    if(accion > 0.1f && accion < 0.2)
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|ref_autopunch");
                        ataque = true;
                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
                        bpspatada = true;
                        slah = false;
                    }
                    if (accion > 0.2f && accion < 0.3f && poder > 50)
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_medium_attack1");
                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
                        pspoder = Instantiate(spoder, new Vector3(transform.position.x - 1f, transform.position.y + 0.2f, -10f), spoder.transform.rotation);
                        dpoder = true;
                        ataque2 = true;
                        slah = false;
                        bpspatada = true;
                        poder -= 50;
                        barravida2.vida9 += 50;
                    }
                    // The combo only checks poder above 150 here; the 150 is deducted later when
                    // the special clone spawns in the ataque4 block.
                    if (accion > 0.3f && accion < 0.5f && !caido && !controlador.iespecial && poder > 150 && !pespecial && !controlador2.iespecial)
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|combo_1");
                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2f, transform.position.y, -10.33f), sespada.transform.rotation);
                        bsespada = true;
                        ataque4 = true;
                        iespecial = true;
                        slah = false;
                    }
                    // The kick also arms slah, so sla appears 1.2 s after the kick starts.
                    if (accion > 0.5f && accion < 0.7f && !ataque3)
                    {
                        anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|blow_kick_front");
                        ataque3 = true;
                        pspatada = Instantiate(spatada, new Vector3(transform.position.x - 2f, transform.position.y, -10f), sespada.transform.rotation);
                        bpspatada = true;
                        if (!slah)
                        {
                            slah = true;
                        }
                    }
                }
                if (ataque)
                {
                    tiempoaccion += 1 * Time.deltaTime;
                    if (tiempoaccion > 1.1f)
                    {
                        ataque = false;
                        tiempoaccion = 0;
                    }
                }
                if (ataque2)
                {
                    tiempoa2 += 1 * Time.deltaTime;
                    if (tiempoa2 > 1.2f)
                    {
                        ataque2 = false;
                        tiempoa2 = 0;
                    }
                }
                if (ataque3)
                {
                    tiempoa3 += 1 * Time.deltaTime;
                    if (tiempoa3 > 1.1f)
                    {
                        ataque3 = false;
                        tiempoa3 = 0;
                    }
                }
                // At just over 1 s the special clone spawns once, setting pespecial and spending
                // 150 poder. If the enemy is stunned or down at that moment the spawn is skipped,
                // and at 1.2 s the combo ends and iespecial clears.
                if (ataque4)
                {
                    tiempoa4 += 1 * Time.deltaTime;
                    if (tiempoa4 > 1 && !actip2 && !golpeado && !caido)
                    {
                        pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x - 1.8f, transform.position.y - 1, -10f), spoder.transform.rotation);
                        pespecial = true;
                        actip2 = true;
                        poder -= 150;
                        barravida2.vida9 += 150;
                    }
                    if (tiempoa4 > 1.2f)
                    {
                        ataque4 = false;
                        actip2 = false;
                        tiempoa4 = 0;
                        iespecial = false;
                    }
                }
                // Publishes the position after every move made this frame.
                x = transform.position.x;
                y = transform.position.y;
                z = transform.position.z;
                if (parado)
                {
                    tiempoparado += 1 * Time.deltaTime;
                    if (tiempoparado > 1.3f)
                    {
                        parado = false;
                        tiempoparado = 0;
                    }
                }
                if (caido)
                {
                    tiempocaido += 1 * Time.deltaTime;
                    if (tiempocaido > 1.6f)
                    {
                        Destroy(pcaido);
                        caido = false;
                        tiempocaido = 0;
                    }
                }
                if (golpeado)
                {
                    tiempogolpeado += 1 * Time.deltaTime;
                    if (tiempogolpeado > 1)
                    {
                        golpeado = false;
                        tiempogolpeado = 0;
                    }
                }
            }
            else
            {
                // Defeat: the die clip is re-requested each frame, and after 2 s the enemy is
                // parked, perdio is set, game.enemigo becomes 6 and scene build index 9 is loaded.
                anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|die_backwards");
                tiempoperder += 1 * Time.deltaTime;
                if (tiempoperder > 2)
                {
                    transform.position = new Vector3(transform.position.x, transform.position.y, -300f);
                    perdio = true;
                    game.enemigo = 6;
                    UnityEngine.SceneManagement.SceneManager.LoadScene(9);
                }
            }
        }
    }

    /// <summary>
    /// Reacts by the colliding object's name; each check is independent, and most do nothing while
    /// the enemy is down.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        // Left hand: half the time the hit lands; otherwise the enemy blocks if poder is above 5
        // and no block is active, or else the hit lands anyway. For example, escudo 0.3 with poder
        // 4 is a hit.
        if (collision.gameObject.name == "Bip01 L Hand" && !caido)
        {
            escudo = Random.value;
            if (escudo > 0.5f)
            {
                ataque = false;
                ataque2 = false;
                ataque3 = false;
                parado = false;
                corriendo = false;
                caido = false;
                anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_strong_attack1_hit");
                golpeado = true;
                pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10f), Sangrepokita.transform.rotation);
                // Damage is 2, 4 or 8 for game.sayayin 1, 2 or 3; any other value plays the hit
                // but takes no vida.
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
            else
            {
                // A block costs 5 poder, spawns ecubriendo above the head and then needs 1.5 s
                // before it can be used again.
                if (poder > 5 && !cubrido)
                {
                    pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10f), transform.rotation);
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
                    anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_strong_attack1_hit");
                    golpeado = true;
                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10f), Sangrepokita.transform.rotation);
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
        }
        // Right hand follows the same rules as the left, but it is also ignored during stun and
        // during the combo.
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
                anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_strong_attack1_hit");
                golpeado = true;
                pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10f), Sangrepokita.transform.rotation);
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
            else
            {
                if (poder > 5 && !cubrido)
                {
                    pcubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y + 2.5f, -10f), transform.rotation);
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
                    anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|left_strong_attack1_hit");
                    golpeado = true;
                    pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10f), Sangrepokita.transform.rotation);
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
        }
        // A right-foot contact only raises the extra-hit flag; the damage is applied in Update.
        if (collision.gameObject.name == "Bip01 R Foot_end" && !golpeextra)
        {
            golpeextra = true;
        }
        // A LightningBall hit knocks the enemy down, switches to camara1 and starts the pushback
        // through bmover; damage is 10, 20 or 30 by game.sayayin.
        if (collision.gameObject.name == "LightningBall(Clone)" && !caido && !iespecial)
        {
            camara1.SetActive(true);
            camara3.SetActive(false);
            camara2.SetActive(false);
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            parado = false;
            corriendo = false;
            // golpeado is cleared because the knockdown replaces any running stun.
            golpeado = false;
            if (!bmover)
                bmover = true;
            anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|back_flip");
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
        // A FireBeamMobile hit has the same effect and damage as the LightningBall hit.
        if (collision.gameObject.name == "FireBeamMobile(Clone)" && !caido && !iespecial)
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
            if (!bmover)
                bmover = true;
            anim.CrossFade("ecx.baby.vegeta4.qc_skeleton|back_flip");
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
