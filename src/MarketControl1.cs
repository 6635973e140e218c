using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Shop screen controller. Each colour has a selection flag, a bought flag, a sprite and up to four
/// UI elements, and every button handler follows the same two-step pattern: buy if needed, then
/// select.
/// </summary>
public class MarketControl1 : MonoBehaviour
{
    public GameObject ball = null;
    /// <summary>
    /// Coin balance. Purchases only subtract after checking it is at least 500, so it cannot go
    /// below zero here. For example, 1200 becomes 700, then 200, and at 200 the next purchase is
    /// skipped.
    /// </summary>
    public int moneyAmount;
    public Text moneyAmountText;

    /// <summary>
    /// One flag per colour. Selecting a colour sets its own flag and clears all the others, so the
    /// flags mark the active colour. Each is saved under a PlayerPrefs key spelled like the field
    /// name.
    /// </summary>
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
    /// <summary>
    /// Bought flags of the paid colours: set once the colour is paid for, saved under their field
    /// names and loaded by Start, they are the purchase gate.
    /// </summary>
    public bool dredB, ylwB, dylwB, lbluB, bluB, orgB, lgrnB, grnB, pnkB, prpB, whtB, gryB, blkB;
    /// <summary>
    /// Sprites assigned to the ball's SpriteRenderer when the matching colour is chosen.
    /// </summary>
    public Sprite redS = null;
    public Sprite dredS = null;
    public Sprite ylwS = null;
    public Sprite dylwS = null;
    public Sprite lbluS = null;
    public Sprite bluS = null;
    public Sprite orgS = null;
    public Sprite lgrnS = null;
    public Sprite grnS = null;
    public Sprite pnkS = null;
    public Sprite prpS = null;
    public Sprite whtS = null;
    public Sprite gryS = null;
    public Sprite blkS = null;
    /// <summary>
    /// BT texts are hidden once their colour has been bought and selected.
    /// </summary>
    public Text dredBT;
    public Text ylwBT;
    public Text dylwBT;
    public Text lbluBT;
    public Text bluBT;
    public Text orgBT;
    public Text lgrnBT;
    public Text grnBT;
    public Text pnkBT;
    public Text prpBT;
    public Text whtBT;
    public Text gryBT;
    public Text blkBT;
    /// <summary>
    /// ST texts are shown once their colour has been bought and selected.
    /// </summary>
    public Text dredST;
    public Text ylwST;
    public Text dylwST;
    public Text lbluST;
    public Text bluST;
    public Text orgST;
    public Text lgrnST;
    public Text grnST;
    public Text pnkST;
    public Text prpST;
    public Text whtST;
    public Text gryST;
    public Text blkST;
    public Text dredMT;
    public Text ylwMT;
    public Text dylwMT;
    public Text lbluMT;
    public Text bluMT;
    public Text orgMT;
    public Text lgrnMT;
    public Text grnMT;
    public Text pnkMT;
    public Text prpMT;
    public Text whtMT;
    public Text gryMT;
    public Text blkMT;
    /// <summary>
    /// T images are markers that are switched on when their colour is selected.
    /// </summary>
    public Image redT;
    public Image dredT;
    public Image ylwT;
    public Image dylwT;
    public Image lbluT;
    public Image bluT;
    public Image orgT;
    public Image lgrnT;
    public Image grnT;
    public Image pnkT;
    public Image prpT;
    public Image whtT;
    public Image gryT;
    public Image blkT;

    /// <summary>
    /// Loads the colours bought on earlier visits; a key that was never saved reads as not bought.
    /// </summary>
    void Start()
    {
        dredB = PlayerPrefs.GetInt("dredB") == 1;
        ylwB = PlayerPrefs.GetInt("ylwB") == 1;
        dylwB = PlayerPrefs.GetInt("dylwB") == 1;
        lbluB = PlayerPrefs.GetInt("lbluB") == 1;
        bluB = PlayerPrefs.GetInt("bluB") == 1;
        orgB = PlayerPrefs.GetInt("orgB") == 1;
        lgrnB = PlayerPrefs.GetInt("lgrnB") == 1;
        grnB = PlayerPrefs.GetInt("grnB") == 1;
        pnkB = PlayerPrefs.GetInt("pnkB") == 1;
        prpB = PlayerPrefs.GetInt("prpB") == 1;
        whtB = PlayerPrefs.GetInt("whtB") == 1;
        gryB = PlayerPrefs.GetInt("gryB") == 1;
        blkB = PlayerPrefs.GetInt("blkB") == 1;
    }

    /// <summary>
    /// Runs every frame: reads the player's balance from the same "MoneyAmount" key that the game
    /// and the other shop keep, and shows it.
    /// </summary>
    void Update()
    {
        moneyAmount = PlayerPrefs.GetInt("MoneyAmount");
        moneyAmountText.text = "" + moneyAmount;
    }

    /// <summary>
    /// Red costs nothing. Pressing it always ends with red as the active colour.
    /// </summary>
    public void redButton()
    {
        // When red is off, it is switched on and saved first so that the selection block below
        // runs in the same call.
        if (red == false)
        {
            ball.GetComponent<SpriteRenderer>().sprite = redS;
            red = true;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
        }
        ;

        // This block runs whether red was already on or was just turned on. It clears every other
        // flag and persists each one as 1 or 0, because PlayerPrefs stores ints, not bools.
        if (red == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = redS;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("dred", dred ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            // Only the red marker is switched on here. Unlike the paid colours, red has no BT or
            // ST text to toggle.
            redT.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Deducts 500 coins and selects the colour when it is not bought yet and the balance allows.
    /// If it was bought before, it only re-selects. If it is not bought and there are fewer than
    /// 500 coins, nothing changes except that the balance is saved again.
    /// </summary>
    public void dRedButton()
    {
        // Both conditions are needed. The bought check keeps a colour that was paid for from being
        // charged again, and the balance check keeps the subtraction from going negative.
        if (dredB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            ball.GetComponent<SpriteRenderer>().sprite = dredS;
            // The bought flag must be set before the second if. That is what makes a successful
            // purchase fall straight through into selection within the same press.
            dredB = true;
            PlayerPrefs.SetInt("dredB", dredB ? 1 : 0);
        }
        ;

        // This runs after a fresh purchase as well as on a press of a colour bought before. A
        // failed purchase leaves the bought flag false, so this block is skipped.
        if (dredB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = dredS;
            red = false;
            dred = true;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", dred ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            // Order within this block does not matter. Flags and saves happen before the UI
            // toggles, so a missing UI reference would still leave the selection saved.
            dredBT.gameObject.SetActive(false);
            dredST.gameObject.SetActive(true);
            dredT.gameObject.SetActive(true);
        }
        // The balance is written on every press, outside both blocks, so it is stored even when no
        // purchase happened.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Same buy-then-select pattern for ylw, at a cost of 500 coins.
    /// </summary>
    public void yellowButton()
    {
        // Buying requires ylw not to be bought yet and at least 500 coins.
        if (ylwB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            ball.GetComponent<SpriteRenderer>().sprite = ylwS;
            ylwB = true;

            PlayerPrefs.SetInt("ylwB", ylwB ? 1 : 0);
        }
        // Selection runs after a purchase or on a press of ylw when it was bought before. It
        // clears the other thirteen flags.
        if (ylwB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = ylwS;
            red = false;
            dred = false;
            ylw = true;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            // This hides the BT text, shows the ST text and turns on the marker for ylw.
            ylwBT.gameObject.SetActive(false);
            ylwST.gameObject.SetActive(true);
            ylwT.gameObject.SetActive(true);
        }
        // The balance is saved on every call, whether or not coins were spent.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for dylw.
    /// </summary>
    public void dYellowButton()
    {
        // The purchase happens only when dylw is not bought yet and the balance is at least 500.
        if (dylwB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;

            dylwB = true;

            PlayerPrefs.SetInt("dylwB", dylwB ? 1 : 0);
        }
        ;

        // The selection block clears the other flags and updates the dylw UI.
        if (dylwB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = dylwS;
            red = false;
            dred = false;
            ylw = false;
            dylw = true;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            dylwBT.gameObject.SetActive(false);
            dylwST.gameObject.SetActive(true);
            dylwT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for lblu.
    /// </summary>
    public void lBlueButton()
    {
        // The purchase happens only when lblu is not bought yet and the balance is at least 500.
        if (lbluB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            lbluB = true;
            PlayerPrefs.SetInt("lbluB", lbluB ? 1 : 0);
        }
        ;
        // This selects lblu after a purchase or when it was bought before.
        if (lbluB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = lbluS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = true;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            lbluBT.gameObject.SetActive(false);
            lbluST.gameObject.SetActive(true);
            lbluT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for blu.
    /// </summary>
    public void blueButton()
    {
        // The purchase happens only when blu is not bought yet and the balance is at least 500.
        if (bluB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            bluB = true;
            PlayerPrefs.SetInt("bluB", bluB ? 1 : 0);
        }
        ;
        // This selects blu after a purchase or when it was bought before.
        if (bluB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = bluS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = true;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            bluBT.gameObject.SetActive(false);
            bluST.gameObject.SetActive(true);
            bluT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for org.
    /// </summary>
    public void orangeButton()
    {
        // The purchase happens only when org is not bought yet and the balance is at least 500.
        if (orgB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            orgB = true;
            PlayerPrefs.SetInt("orgB", orgB ? 1 : 0);
        }
        ;
        // This selects org after a purchase or when it was bought before.
        if (orgB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = orgS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = true;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            orgBT.gameObject.SetActive(false);
            orgST.gameObject.SetActive(true);
            orgT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for lgrn.
    /// </summary>
    public void lGreenButton()
    {
        // The purchase happens only when lgrn is not bought yet and the balance is at least 500.
        if (lgrnB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            lgrnB = true;
            PlayerPrefs.SetInt("lgrnB", lgrnB ? 1 : 0);
        }
        ;
        // This selects lgrn after a purchase or when it was bought before.
        if (lgrnB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = lgrnS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = true;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            lgrnBT.gameObject.SetActive(false);
            lgrnST.gameObject.SetActive(true);
            lgrnT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for grn.
    /// </summary>
    public void greenButton()
    {
        // The purchase happens only when grn is not bought yet and the balance is at least 500.
        if (grnB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            grnB = true;
            PlayerPrefs.SetInt("grnB", grnB ? 1 : 0);
        }
        ;
        // This selects grn after a purchase or when it was bought before.
        if (grnB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = grnS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = true;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            grnBT.gameObject.SetActive(false);
            grnST.gameObject.SetActive(true);
            grnT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for pnk.
    /// </summary>
    public void pnkButton()
    {
        // The purchase happens only when pnk is not bought yet and the balance is at least 500.
        if (pnkB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            pnkB = true;
            PlayerPrefs.SetInt("pnkB", pnkB ? 1 : 0);
        }
        ;
        // This selects pnk after a purchase or when it was bought before.
        if (pnkB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = pnkS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = true;
            prp = false;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            pnkBT.gameObject.SetActive(false);
            pnkST.gameObject.SetActive(true);
            pnkT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for prp.
    /// </summary>
    public void purpleButton()
    {
        // The purchase happens only when prp is not bought yet and the balance is at least 500.
        if (prpB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            prpB = true;
            PlayerPrefs.SetInt("prpB", prpB ? 1 : 0);
        }
        ;
        // This selects prp after a purchase or when it was bought before.
        if (prpB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = prpS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = true;
            wht = false;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            prpBT.gameObject.SetActive(false);
            prpST.gameObject.SetActive(true);
            prpT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for wht.
    /// </summary>
    public void whiteButton()
    {
        // The purchase happens only when wht is not bought yet and the balance is at least 500.
        if (whtB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            whtB = true;
            PlayerPrefs.SetInt("whtB", whtB ? 1 : 0);
        }
        ;
        // This selects wht after a purchase or when it was bought before.
        if (whtB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = whtS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = true;
            gry = false;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            whtBT.gameObject.SetActive(false);
            whtST.gameObject.SetActive(true);
            whtT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for gry.
    /// </summary>
    public void greyButton()
    {
        // The purchase happens only when gry is not bought yet and the balance is at least 500.
        if (gryB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            gryB = true;
            PlayerPrefs.SetInt("gryB", gryB ? 1 : 0);
        }
        ;
        // This selects gry after a purchase or when it was bought before.
        if (gryB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = gryS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = true;
            blk = false;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            gryBT.gameObject.SetActive(false);
            gryST.gameObject.SetActive(true);
            gryT.gameObject.SetActive(true);
        }
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for blk.
    /// </summary>
    public void blackButton()
    {
        // The purchase happens only when blk is not bought yet and the balance is at least 500.
        if (blkB == false && moneyAmount >= 500)
        {
            moneyAmount -= 500;
            blkB = true;
            PlayerPrefs.SetInt("blkB", blkB ? 1 : 0);
        }
        ;
        // This selects blk after a purchase or when it was bought before.
        if (blkB == true)
        {
            ball.GetComponent<SpriteRenderer>().sprite = blkS;
            red = false;
            dred = false;
            ylw = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            wht = false;
            gry = false;
            blk = true;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("ylw", ylw ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("wht", wht ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            blkBT.gameObject.SetActive(false);
            blkST.gameObject.SetActive(true);
            blkT.gameObject.SetActive(true);
        }
        // The balance is persisted on every press. When a purchase was skipped, the value written
        // is the unchanged balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
}
