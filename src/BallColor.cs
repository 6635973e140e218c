/*
 * Picks the ball's sprite from saved ownership flags. Start loads eighteen sprites from Resources,
 * reads one PlayerPrefs flag per sprite, then calls renkler to apply them. A flag counts as true
 * only when its stored value is 1. The sprite is chosen once at start and is not refreshed
 * afterwards.
 */
using UnityEngine;

public class ballColor : MonoBehaviour {

    /// <summary>
    /// Public flags that Start overwrites from PlayerPrefs keys of the same names, so values set in
    /// the Inspector do not last into play.
    /// </summary>
    public bool red;
    public bool dylw;
    public bool lblu;
    public bool blu;
    public bool org;
    public bool lgrn;
    public bool grn;
    public bool pnk;
    public bool prp;
    public bool gry;
    public bool blk;
    public bool bsk;
    public bool scr;
    public bool vly;
    public bool bvly;
    public bool tns;
    public bool bsb;
    public bool ftb; 

    /// <summary>
    /// The ball's renderer; Start expects a SpriteRenderer on this object.
    /// </summary>
    SpriteRenderer rend;

    /// <summary>
    /// Sprites loaded by name in Start; a name with no matching Resources asset leaves its field
    /// null.
    /// </summary>
    Sprite redS;
    Sprite dylwS;
    Sprite lbluS;
    Sprite bluS;
    Sprite orgS;
    Sprite lgrnS;
    Sprite grnS;
    Sprite pnkS;
    Sprite prpS;
    Sprite gryS;
    Sprite blkS;
    Sprite bskS;
    Sprite scrS;
    Sprite vlyS;
    Sprite bvlyS;
    Sprite tnsS;
    Sprite bsbS;
    Sprite ftbS;

    void Start()
    {
        rend = GetComponent<SpriteRenderer>();

        redS = Resources.Load<Sprite>("RedBall");
        dylwS = Resources.Load<Sprite>("GoldBall");
        lbluS = Resources.Load<Sprite>("LBlueBall");
        bluS = Resources.Load<Sprite>("BlueBall");
        orgS = Resources.Load<Sprite>("OrangeBall");
        lgrnS = Resources.Load<Sprite>("LGreenBall");
        grnS = Resources.Load<Sprite>("GreenBall");
        pnkS = Resources.Load<Sprite>("PinkBall");
        prpS = Resources.Load<Sprite>("PurpleBall");
        gryS = Resources.Load<Sprite>("GreyBall");
        blkS = Resources.Load<Sprite>("BlackBall");
        bskS = Resources.Load<Sprite>("Basketball");
        scrS = Resources.Load<Sprite>("Soccer");
        vlyS = Resources.Load<Sprite>("Volleyball");
        bvlyS= Resources.Load<Sprite>("BVolleyball");
        tnsS = Resources.Load<Sprite>("Tennis");
        bsbS = Resources.Load<Sprite>("Baseball");
        ftbS = Resources.Load<Sprite>("Football");

        // PlayerPrefs.GetInt returns 0 for a missing key, so a flag that was never saved reads as
        // false.
        red = PlayerPrefs.GetInt("red") == 1 ? true : false ;
        dylw = PlayerPrefs.GetInt("dylw") == 1 ? true : false;
        lblu = PlayerPrefs.GetInt("lblu") == 1 ? true : false;
        blu = PlayerPrefs.GetInt("blu") == 1 ? true : false;
        org = PlayerPrefs.GetInt("org") == 1 ? true : false;
        lgrn = PlayerPrefs.GetInt("lgrn") == 1 ? true : false;
        grn= PlayerPrefs.GetInt("grn") == 1 ? true : false;
        pnk = PlayerPrefs.GetInt("pnk") == 1 ? true : false;
        prp = PlayerPrefs.GetInt("prp") == 1 ? true : false;
        gry = PlayerPrefs.GetInt("gry") == 1 ? true : false;
        blk = PlayerPrefs.GetInt("blk") == 1 ? true : false;
        bsk = PlayerPrefs.GetInt("bsk") == 1 ? true : false;
        scr = PlayerPrefs.GetInt("scr") == 1 ? true : false;
        vly = PlayerPrefs.GetInt("vly") == 1 ? true : false; ;
        bvly = PlayerPrefs.GetInt("bvly") == 1 ? true : false;
        tns = PlayerPrefs.GetInt("tns") == 1 ? true : false; ;
        bsb = PlayerPrefs.GetInt("bsb") == 1 ? true : false; ;
        ftb = PlayerPrefs.GetInt("ftb") == 1 ? true : false; ;

        // Must run after both the sprite loads and the flag reads, since it uses both.
        renkler();
    }
    /// <summary>
    /// Checks every flag in a fixed order and assigns on each match, so the last true flag wins.
    /// With red and ftb both set, the ball shows Football. With no flag set, the renderer keeps the
    /// sprite it started with.
    /// </summary>
    void renkler()
    {
        // The order of these blocks sets priority; moving one changes which sprite wins when
        // several flags are owned.
        if (red == true)
        {
            rend.sprite = redS;
        }
        if (dylw == true)
        {
            rend.sprite = dylwS;
        }
        if (lblu == true)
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

}
