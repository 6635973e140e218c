/*
 * Drives the player ball and ends the run. Arrow keys, or the Right and Left buttons, push and
 * spin its Rigidbody2D. Trigger objects tagged for points raise the score, and score thresholds in
 * Update raise the push strength and switch the sky colour. On an obstacle it tells GameControl to
 * stop and records the best score. A second later it counts up two saved ad counters and loads
 * RestartScene. The sprite follows the same saved-flag scheme as ballColor, with 22 flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BallControl : MonoBehaviour {
    /// <summary>
    /// The body moved by both input paths; it is assigned in the Inspector.
    /// </summary>
    public Rigidbody2D cisim;

    /// <summary>
    /// Found by the tag "oyunkontrol" in Start; Start fails if no object carries that tag.
    /// </summary>
    GameControl oyunKontrol;
    /// <summary>
    /// Index 0 plays on an obstacle hit and index 1 on a point, so the object needs at least two
    /// AudioSource components in that order.
    /// </summary>
    AudioSource[] sesler;
    int puan;
    public float tork = 1f;
    public Text puanText;
    /// <summary>
    /// hiz sets the velocity on each push and edFors adds a sideways force. They start at 40 and 30
    /// and rise at score steps in Update.
    /// </summary>
    float hiz;
    float edFors;
    /// <summary>
    /// Best score, read from "bestKayit" and written back only when a run beats it.
    /// </summary>
    int enYuksekPuan;

    int reklamSayaci,vReklamSayaci;

    public bool red;
    public bool dred;
    public bool ylw;
    public bool dylw;
    public bool lblu;
    public bool blu;
    public bool org;
    public bool lgrn;
    public bool grn;
    public bool pnk;
    public bool prp;
    public bool wht;
    public bool gry;
    public bool blk;
    public bool bsk;
    public bool lbsk;
    public bool scr;
    public bool vly;
    public bool bvly;
    public bool tns;
    public bool bsb;
    public bool ftb;

    SpriteRenderer rend;

    Sprite redS;
    Sprite dredS;
    Sprite ylwS;
    Sprite dylwS;
    Sprite lbluS;
    Sprite bluS;
    Sprite orgS;
    Sprite lgrnS;
    Sprite grnS;
    Sprite pnkS;
    Sprite prpS;
    Sprite whtS;
    Sprite gryS;
    Sprite blkS;
    Sprite bskS;
    Sprite lbskS;
    Sprite scrS;
    Sprite vlyS;
    Sprite bvlyS;
    Sprite tnsS;
    Sprite bsbS;
    Sprite ftbS;


    void Start () {
        Rigidbody2D rb = cisim.GetComponent<Rigidbody2D> ();
        oyunKontrol = GameObject.FindGameObjectWithTag ("oyunkontrol").GetComponent<GameControl> ();
        sesler = GetComponents<AudioSource> ();

        // A missing key yields 0, so on the first run any point beats the record.
        enYuksekPuan = PlayerPrefs.GetInt ("bestKayit");

        hiz = 40f;
        edFors = 30f;

        rend = GetComponent<SpriteRenderer>();

        redS = Resources.Load<Sprite>("RedBall");
        dredS = Resources.Load<Sprite>("DRedBall");
        ylwS = Resources.Load<Sprite>("YellowBall");
        dylwS = Resources.Load<Sprite>("GoldBall");
        lbluS = Resources.Load<Sprite>("LBlueBall");
        bluS = Resources.Load<Sprite>("BlueBall");
        orgS = Resources.Load<Sprite>("OrangeBall");
        lgrnS = Resources.Load<Sprite>("LGreenBall");
        grnS = Resources.Load<Sprite>("GreenBall");
        pnkS = Resources.Load<Sprite>("PinkBall");
        prpS = Resources.Load<Sprite>("PurpleBall");
        whtS = Resources.Load<Sprite>("WhiteBall");
        gryS = Resources.Load<Sprite>("GreyBall");
        blkS = Resources.Load<Sprite>("BlackBall");
        bskS = Resources.Load<Sprite>("Basketball");
        lbskS = Resources.Load<Sprite>("LBasketball");
        scrS = Resources.Load<Sprite>("Soccer");
        vlyS = Resources.Load<Sprite>("Volleyball");
        bvlyS = Resources.Load<Sprite>("BVolleyball");
        tnsS = Resources.Load<Sprite>("Tennis");
        bsbS = Resources.Load<Sprite>("Baseball");
        ftbS = Resources.Load<Sprite>("Football");


        red = PlayerPrefs.GetInt("red") == 1 ? true : false;
        dred = PlayerPrefs.GetInt("dred") == 1 ? true : false;
        ylw = PlayerPrefs.GetInt("ylw") == 1 ? true : false;
        dylw = PlayerPrefs.GetInt("dylw") == 1 ? true : false;
        lblu = PlayerPrefs.GetInt("lblu") == 1 ? true : false;
        blu = PlayerPrefs.GetInt("blu") == 1 ? true : false;
        org = PlayerPrefs.GetInt("org") == 1 ? true : false;
        lgrn = PlayerPrefs.GetInt("lgrn") == 1 ? true : false;
        grn = PlayerPrefs.GetInt("grn") == 1 ? true : false;
        pnk = PlayerPrefs.GetInt("pnk") == 1 ? true : false;
        prp = PlayerPrefs.GetInt("prp") == 1 ? true : false;
        wht = PlayerPrefs.GetInt("wht") == 1 ? true : false;
        gry = PlayerPrefs.GetInt("gry") == 1 ? true : false;
        blk = PlayerPrefs.GetInt("blk") == 1 ? true : false;
        bsk = PlayerPrefs.GetInt("bsk") == 1 ? true : false;
        lbsk = PlayerPrefs.GetInt("lbsk") == 1 ? true : false;
        scr = PlayerPrefs.GetInt("scr") == 1 ? true : false;
        vly = PlayerPrefs.GetInt("vly") == 1 ? true : false; ;
        bvly = PlayerPrefs.GetInt("bvly") == 1 ? true : false;
        tns = PlayerPrefs.GetInt("tns") == 1 ? true : false; ;
        bsb = PlayerPrefs.GetInt("bsb") == 1 ? true : false; ;
        ftb = PlayerPrefs.GetInt("ftb") == 1 ? true : false; ;

        //ARKA PLAN RENGİ
        Camera.main.GetComponent<Camera>().backgroundColor = new Color(152f/255,246f/255,1f,0);

        renkler();

        

    }
    /// <summary>
    /// Same last-match-wins order as ballColor.renkler, with dred, ylw, wht and lbsk added. With no
    /// flag true, the sprite is left as it was.
    /// </summary>
    void renkler ()
    {
        if (red == true)
        {
            rend.sprite = redS;
        }
        if(dred == true)
        {
            rend.sprite = dredS;
        }
        if (ylw == true)
        {
            rend.sprite = ylwS;
        }
        if (dylw == true)
        {
            rend.sprite = dylwS;
        }
        if(lblu == true)
        {
            rend.sprite = lbluS;
        }
        if (blu == true)
        {
            rend.sprite = bluS;
        }
        if (org == true)
        {
            rend.sprite = orgS;
        }
        if (lgrn == true)
        {
            rend.sprite = lgrnS;
        }
        if (grn == true)
        {
            rend.sprite = grnS;
        }
        if (pnk == true)
        {
            rend.sprite = pnkS;
        }
        if (prp == true)
        {
            rend.sprite = prpS;
        }
        if (wht == true)
        {
            rend.sprite = whtS;
        }
        if (gry == true)
        {
            rend.sprite = gryS;
        }
        if (blk == true)
        {
            rend.sprite = blkS;
        }
        if (bsk == true)
        {
            rend.sprite = bskS;
        }
        if (lbsk == true)
        {
            rend.sprite = lbskS;
        }
        if (scr == true)
        {
            rend.sprite = scrS;
        }
        if (vly == true)
        {
            rend.sprite = vlyS;
        }
        if (bvly == true)
        {
            rend.sprite = bvlyS;
        }
        if (tns == true)
        {
            rend.sprite = tnsS;
        }
        if (bsb == true)
        {
            rend.sprite = bsbS;
        }
        if (ftb == true)
        {
            rend.sprite = ftbS;
        }


    }

    /// <summary>
    /// Button twin of the right-arrow step in Update. Velocity is overwritten, then torque and
    /// force are added on top. At the start values this gives a velocity of 40 × deltaTime, about
    /// 0.67 units/s at 60 fps, plus a force of 30 and a clockwise torque.
    /// </summary>
    public void Right()
    {
        cisim.velocity = Vector2.right * hiz * Time.deltaTime;
        cisim.AddTorque(-tork, ForceMode2D.Force);
        cisim.AddForce(new Vector2(edFors,0));
    }
    /// <summary>
    /// Mirror of Right: leftward velocity, counter-clockwise torque and a negative force.
    /// </summary>
    public void Left()
    {
        cisim.velocity = Vector2.left * hiz * Time.deltaTime;
        cisim.AddTorque(tork, ForceMode2D.Force);
        cisim.AddForce(new Vector2(-edFors, 0));
    }

    /// <summary>
    /// Keys are read every frame, so holding an arrow reapplies the push each frame. With both keys
    /// held, the left block runs second and its velocity wins.
    /// </summary>
    private void Update()
    {
        if (Input.GetKey(KeyCode.RightArrow))
        {
            cisim.velocity = Vector2.right * hiz * Time.deltaTime ;
            cisim.AddTorque(-tork,ForceMode2D.Force);
            cisim.AddForce(new Vector2(edFors,0));
        }

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            cisim.velocity = Vector2.left * hiz * Time.deltaTime ;
            cisim.AddTorque(tork, ForceMode2D.Force);
            cisim.AddForce(new Vector2(-edFors, 0));

        }

        //ZORLUK MODU
        if (puan == 5)
        {
            // Each step is set on every frame the score equals that value, and it stays in place
            // until the next step. Scores of 25, 35, 50 and 60 only swap the background between
            // dark blue and the starting light blue.
            hiz = 55f;
            edFors = 35f;
        }

        if (puan == 10)
        {
            hiz = 70f;
            edFors = 42f;
        }

        if (puan == 20)
        {
            hiz = 80f;
            edFors = 55f;
        }

        if (puan == 25)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = new Color(0.3f, 0.3f, 0.6f, 0);
        }

        if (puan == 30)
        {
            hiz = 88f;
            edFors = 60f;
        }

        if (puan == 35)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = new Color(152f/255, 246f/255, 1f, 0);
        }

        if (puan == 50)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = new Color(0.3f, 0.3f, 0.6f, 0);
        }

        if(puan == 60)
        {
            Camera.main.GetComponent<Camera>().backgroundColor = new Color(152f/255, 246f/255, 1f, 0);
        }

    }

    /// <summary>
    /// Tag "puan" marks a scoring trigger and "engel" an obstacle.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D col)
    {
            if (col.gameObject.tag == "puan")
            {
                // Each point also adds one coin to GameControl's static total. It saves the score
                // under "puanKayit", which CloudColor and EngelColor poll every frame.
                puan++;
                puanText.text = "" + puan;
                sesler[1].Play();
                Debug.Log(puan);
                GameControl.moneyAmount += 1;
                PlayerPrefs.SetInt("puanKayit", puan);

            }

            if (col.gameObject.tag == "engel")
            {
                oyunKontrol.oyunbitti();
                sesler[0].Play();
                // With the collider off, no more triggers fire, so a second obstacle contact
                // cannot run this block again.
                GetComponent<CircleCollider2D>().enabled = false;

                // A score equal to the record leaves it unchanged.
                if (puan > enYuksekPuan)
                {
                    enYuksekPuan = puan;
                    PlayerPrefs.SetInt("bestKayit", enYuksekPuan);
                }
                // Invoke waits one second of scaled time before leaving. Zeroing the push values
                // meanwhile makes arrow input stop moving the ball, and switching this script off
                // keeps Update from restoring them at a score of 5, 10, 20 or 30.
                Invoke("rMenuyeDon", 1);
                hiz = 0f;
                edFors = 0f;
                enabled = false;
            }

    }

    /// <summary>
    /// Called by Invoke after the crash. Each counter is read, incremented and written back, so
    /// both grow by one per finished run (3 becomes 4).
    /// </summary>
    void rMenuyeDon()
    {
        reklamSayaci = PlayerPrefs.GetInt("reklamSayaci");
        reklamSayaci += 1;
        PlayerPrefs.SetInt("reklamSayaci", reklamSayaci);

        vReklamSayaci = PlayerPrefs.GetInt("vReklamSayaci");
        vReklamSayaci += 1;
        PlayerPrefs.SetInt("vReklamSayaci", vReklamSayaci);

        PlayerPrefs.SetInt("puanKayit", puan);
        SceneManager.LoadScene("RestartScene");
    }

}
