/*
 * Runs an in-game shop in which a coin balance pays for items. An item, once owned, can be made
 * the one selected item. Each public button method buys its item if it is not owned yet and the
 * balance covers the price. If the item is owned, the method makes it the only selected item by
 * clearing every other selection flag and writing all of them to PlayerPrefs. Start loads the
 * selection and ownership flags, and Update re-reads the balance from PlayerPrefs every frame
 * before it refreshes the shown balance, the owned-item UI and the selection marks. Because the
 * balance is re-read each frame, every button except redButton saves "MoneyAmount" as its last
 * step, so a change is not overwritten.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;//Sahne Yönetimi



/// <summary>
/// Attached to a shop scene object. Its public button methods are wired to UI buttons and its Text
/// and Image fields are assigned in the Inspector. Every UI field used by a method must be
/// assigned, or SetActive on it throws a NullReferenceException.
/// </summary>
public class MarketControl : MonoBehaviour {

    //PARA//
    public int moneyAmount;
    /// <summary>
    /// This label and moneyAmountTextP both get the same balance string each frame, so the balance
    /// can be shown in two places at once.
    /// </summary>
    public Text moneyAmountText;
    public Text moneyAmountTextP;

    /// <summary>
    /// Selection flags, one per item and each saved under its own field name as a PlayerPrefs key.
    /// Every button method sets exactly one of them to true and the rest to false, and tik shows
    /// the matching mark from them.
    /// </summary>
    public bool red,
        dylw, lblu, blu, org, lgrn, grn,pnk, prp, gry, blk, bsk, scr, vly, bvly, tns, bsb, ftb;
    /// <summary>
    /// Ownership flags, each saved under its field name as a key. A paying button sets its flag
    /// when the purchase succeeds, and from then on pressing that button only selects the item and
    /// charges nothing again. redButton checks none of these flags.
    /// </summary>
    public bool redB, dylwB, lbluB, bluB, orgB, lgrnB, grnB, pnkB, prpB, gryB, blkB, bskB, scrB, vlyB, bvlyB,tnsB, bsbB, ftbB;
    /// <summary>
    /// One Text per purchasable item. The item's button method and butonlar hide it once the item
    /// is owned. red has no entry here or in the next two groups.
    /// </summary>
    public Text dylwBT, lbluBT, bluBT, orgBT, lgrnBT, grnBT, pnkBT, prpBT, gryBT, blkBT, bskBT, scrBT, vlyBT, bvlyBT, tnsBT, bsbBT, ftbBT;
    /// <summary>
    /// One Text per purchasable item. It is switched on once the item is owned, both in the item's
    /// button method and every frame in butonlar.
    /// </summary>
    public Text dylwST, lbluST, bluST, orgST, lgrnST, grnST, pnkST, prpST, gryST, blkST, bskST, scrST, vlyST, bvlyST, tnsST, bsbST, ftbST;
    /// <summary>
    /// One Text per purchasable item. Only butonlar touches it, hiding it each frame for owned
    /// items.
    /// </summary>
    public Text dylwMT, lbluMT, bluMT, orgMT, lgrnMT, grnMT, pnkMT, prpMT, gryMT, blkMT, bskMT, scrMT, vlyMT, bvlyMT, tnsMT, bsbMT, ftbMT;
    /// <summary>
    /// One selection mark per item, red included. tik keeps only the mark of the selected item
    /// active. The button methods only switch their own mark on and leave hiding the others to tik
    /// on the next frame.
    /// </summary>
    public Image redT, dylwT, lbluT, bluT, orgT, lgrnT, grnT, pnkT, prpT, gryT, blkT, bskT, scrT, vlyT, bvlyT, tnsT, bsbT, ftbT;

    /// <summary>
    /// Selects red, which needs no purchase. No balance check, no deduction and no ownership flag
    /// are involved, and "MoneyAmount" is not written here.
    /// </summary>
    public void redButton()
    {
        // When red was not selected, it is set and saved at once, so the block below always runs.
        // If red was already selected, the block runs anyway and rewrites the same state.
        if (!red)
        {
            red = true;
            PlayerPrefs.SetInt("red", red ? 1 : 0);
        }
        // Clears every other selection so that only one flag stays true. tik and Start both rely
        // on at most one flag being true for a single mark to show.
        if (red)
        {
            red = true;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Saves all 18 flags, not just red. The next Start then sees only red as selected,
            // even if another item was selected in the previous session.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Shows red's mark at once. The mark of the previously selected item stays visible
            // until tik runs in the next Update and hides it.
            redT.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Buys the item for 400 if it is not owned yet, then selects it if it is owned. This
    /// buy-then-select order is shared by every paying button method below. Pressing the button for
    /// an owned item therefore only switches the selection.
    /// </summary>
    public void dYellowButton()
    {

        // Both conditions must hold for a purchase. With a balance of 1000 the balance drops to
        // 600 and the item becomes owned. With 350 nothing changes, dylwB stays false, the
        // selection block is skipped and the unchanged 350 is saved again. A balance of exactly
        // 400 passes the check and ends at 0, so the balance never goes negative here.
        if (!dylwB && moneyAmount >= 400)
        {
            // The deduction happens only here, and the new value reaches PlayerPrefs only at the
            // end of the method. Update reads the saved value, not this field.
            moneyAmount -= 400;
            dylwB = true;
            // Ownership is saved straight away, inside the purchase branch, so it is written once,
            // at the time of purchase.
            PlayerPrefs.SetInt("dylwB", dylwB ? 1 : 0);
        }
        // Runs both just after a purchase and on any later press once the item is owned. An item
        // not owned (for lack of balance) is never selected.
        if (dylwB)
        {
            // Sets every selection flag explicitly, with only this item's flag true. This keeps
            // the one-selected rule that tik and Start depend on.
            red = false;
            dylw = true;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Writes all 18 selection flags. A later Start then restores exactly this selection
            // and no stale true flag from an earlier choice.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            // red's value, false at this point, is also written under the "dred" key. Start reads
            // only "red", so this key does not affect what is loaded here.
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Switches the purchase-related UI to the owned state right away rather than waiting
            // for butonlar on the next frame. The mark is turned on here, and tik hides the others
            // next frame.
            dylwBT.gameObject.SetActive(false);
            dylwST.gameObject.SetActive(true);
            dylwT.gameObject.SetActive(true);
        }
        // Saved on every press, bought or not, because Update reloads the balance from this key
        // each frame. Without this line a deduction made above would be lost on the next frame.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Same buy-then-select flow as dYellowButton, at a price of 400, for the lblu item. Its
    /// selection flag is the only true one afterwards.
    /// </summary>
    public void lBlueButton()
    {

        // With a balance of 450 the purchase goes through and leaves 50. A second press finds
        // lbluB true, skips this branch and only reselects.
        if (!lbluB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            lbluB = true;
            PlayerPrefs.SetInt("lbluB", lbluB ? 1 : 0);
        }
        if (lbluB)
        {
            // All 18 selection flags are assigned, with lblu true and the rest false.
            red = false;
            dylw = false;
            lblu = true;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // The full flag set is persisted so the next Start sees the same single selection.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI is applied at once; butonlar repeats the same settings every frame
            // from then on.
            lbluBT.gameObject.SetActive(false);
            lbluST.gameObject.SetActive(true);
            lbluT.gameObject.SetActive(true);
        }
        // Balance saved last so that the next Update does not restore the pre-purchase amount.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the blu item at a price of 400, following the pattern described at
    /// dYellowButton.
    /// </summary>
    public void blueButton()
    {

        // Example: a balance of 399 fails the check by 1, so nothing is bought and the selection
        // block below is skipped.
        if (!bluB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            bluB = true;
            PlayerPrefs.SetInt("bluB", bluB ? 1 : 0);
        }
        if (bluB)
        {
            // Every selection flag is reassigned, with only blu true.
            red = false;
            dylw = false;
            lblu = false;
            blu = true;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Saves the full selection set rather than only the changed flags.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Hides the item's purchase text, shows its owned text and turns on its mark. tik
            // hides the previous mark next frame.
            bluBT.gameObject.SetActive(false);
            bluST.gameObject.SetActive(true);
            bluT.gameObject.SetActive(true);
        }
        // Persists the balance, which Update reloads each frame.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the org item at a price of 400.
    /// </summary>
    public void orangeButton()
    {
        // Skips the charge entirely when orgB is already true, so an owned item never costs twice.
        if (!orgB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            orgB = true;
            PlayerPrefs.SetInt("orgB", orgB ? 1 : 0);
        }
        if (orgB)
        {
            // Reassigns all selection flags, with org as the single true one.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = true;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Writes every selection key so the saved state matches the fields exactly.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI plus this item's mark. Other marks are left for tik to clear.
            orgBT.gameObject.SetActive(false);
            orgST.gameObject.SetActive(true);
            orgT.gameObject.SetActive(true);
        }
        // Balance saved on every press, bought or not.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the lgrn item at a price of 400.
    /// </summary>
    public void lGreenButton()
    {
        // A purchase needs lgrnB false and a balance of at least 400. For example, 800 becomes 400
        // after one purchase.
        if (!lgrnB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            lgrnB = true;
            PlayerPrefs.SetInt("lgrnB", lgrnB ? 1 : 0);
        }
        if (lgrnB)
        {
            // Only lgrn stays true among the selection flags.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = true;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // All 18 selection keys are rewritten, plus the "dred" key carrying red's value.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Applies the owned UI at once instead of waiting for the next butonlar call.
            lgrnBT.gameObject.SetActive(false);
            lgrnST.gameObject.SetActive(true);
            lgrnT.gameObject.SetActive(true);
        }
        // Stored so that Update's per-frame reload reads the new balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the grn item at a price of 400.
    /// </summary>
    public void greenButton()
    {

        // The ownership test comes first, so a balance below 400 never blocks reselecting an owned
        // item. The second block only checks grnB.
        if (!grnB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            grnB = true;
            PlayerPrefs.SetInt("grnB", grnB ? 1 : 0);
        }
        if (grnB)
        {
            // Clears all other selections and sets grn.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = true;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // The full flag set is persisted in a fixed key order identical to the other button
            // methods.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Switches this item's purchase, owned and mark visuals to the owned and selected
            // state.
            grnBT.gameObject.SetActive(false);
            grnST.gameObject.SetActive(true);
            grnT.gameObject.SetActive(true);
        }
        // Saves the balance last.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the pnk item at a price of 400.
    /// </summary>
    public void pnkButton()
    {
        // Example: 1200 becomes 800 after this purchase, and pnkB is saved as 1.
        if (!pnkB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            pnkB = true;
            PlayerPrefs.SetInt("pnkB", pnkB ? 1 : 0);
        }
        if (pnkB)
        {
            // pnk becomes the only true selection flag.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = true;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Persists every selection key so Start reproduces this choice.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI and this item's mark are turned on. tik handles the previous mark.
            pnkBT.gameObject.SetActive(false);
            pnkST.gameObject.SetActive(true);
            pnkT.gameObject.SetActive(true);
        }
        // Balance written back every press so the Update reload stays in step with it.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the prp item at a price of 400.
    /// </summary>
    public void purpleButton()
    {

        // Purchase happens once per item, because prpB is true from then on.
        if (!prpB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            prpB = true;
            PlayerPrefs.SetInt("prpB", prpB ? 1 : 0);
        }
        if (prpB)
        {
            // Only prp remains selected after this block.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = true;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;


            // Saves all selection flags together.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Applies the owned visuals immediately.
            prpBT.gameObject.SetActive(false);
            prpST.gameObject.SetActive(true);
            prpT.gameObject.SetActive(true);
        }
        // Persists the balance for the next Update.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the gry item at a price of 400.
    /// </summary>
    public void greyButton()
    {

        // Example: 400 passes the check exactly and leaves a balance of 0.
        if (!gryB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            gryB = true;
            PlayerPrefs.SetInt("gryB", gryB ? 1 : 0);
        }
        if (gryB)
        {
            // Sets gry as the single selection.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = true;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Writes every selection key.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned and selected visuals for this item.
            gryBT.gameObject.SetActive(false);
            gryST.gameObject.SetActive(true);
            gryT.gameObject.SetActive(true);
        }
        // Saves the balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the blk item at a price of 400, the last of the 400-priced items in this
    /// class.
    /// </summary>
    public void blackButton()
    {

        // Requires blkB false and at least 400 in balance.
        if (!blkB && moneyAmount >= 400)
        {
            moneyAmount -= 400;
            blkB = true;
            PlayerPrefs.SetInt("blkB", blkB ? 1 : 0);
        }
        if (blkB)
        {
            // blk becomes the only true selection flag.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = true;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Persists all selection flags.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI plus this item's mark.
            blkBT.gameObject.SetActive(false);
            blkST.gameObject.SetActive(true);
            blkT.gameObject.SetActive(true);
        }
        // Balance saved for the per-frame reload.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the bsk item. Its price is 800, twice the price of the items above.
    /// </summary>
    public void basketballButton()
    {
        // Example: a balance of 700 is enough for a 400-priced item but fails here. With 1000 the
        // purchase leaves 200.
        if (!bskB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            bskB = true;
            PlayerPrefs.SetInt("bskB", bskB ? 1 : 0);
        }
        if (bskB)
        {
            // Only bsk stays selected.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = true;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Rewrites the whole selection set.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Shows the owned state and this item's mark.
            bskBT.gameObject.SetActive(false);
            bskST.gameObject.SetActive(true);
            bskT.gameObject.SetActive(true);
        }
        // Saves the balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the scr item at a price of 800.
    /// </summary>
    public void soccerButton()
    {

        // Ownership is checked before the balance, so owned items skip the charge.
        if (!scrB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            scrB = true;
            PlayerPrefs.SetInt("scrB", scrB ? 1 : 0);
        }
        if (scrB)
        {
            // Sets scr as the one selected item.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = true;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Persists every selection flag.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI applied immediately.
            scrBT.gameObject.SetActive(false);
            scrST.gameObject.SetActive(true);
            scrT.gameObject.SetActive(true);
        }
        // Balance written back for Update.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the vly item at a price of 800.
    /// </summary>
    public void volleyballButton()
    {

        // Example: 1600 allows buying this and one more 800-priced item, leaving 0 after both.
        if (!vlyB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            vlyB = true;
            PlayerPrefs.SetInt("vlyB", vlyB ? 1 : 0);
        }
        if (vlyB)
        {
            // vly becomes the single true flag.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = true;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = false;

            // Writes all selection keys.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned visuals and this item's mark.
            vlyBT.gameObject.SetActive(false);
            vlyST.gameObject.SetActive(true);
            vlyT.gameObject.SetActive(true);
        }
        // Saves the balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the bvly item at a price of 800.
    /// </summary>
    public void bVolleyballButton()
    {

        // Requires bvlyB false and at least 800.
        if (!bvlyB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            bvlyB = true;
            PlayerPrefs.SetInt("bvlyB", bvlyB ? 1 : 0);
        }
        if (bvlyB)
        {
            // Only bvly stays selected.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = true;
            tns = false;
            bsb = false;
            ftb = false;

            // Persists the selection set.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Applies the owned visuals.
            bvlyBT.gameObject.SetActive(false);
            bvlyST.gameObject.SetActive(true);
            bvlyT.gameObject.SetActive(true);
        }
        // Balance saved for the next frame's reload.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the tns item at a price of 800.
    /// </summary>
    public void tennisButton()
    {

        // A balance of 799 fails by 1, and the item is then neither bought nor selected.
        if (!tnsB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            tnsB = true;
            PlayerPrefs.SetInt("tnsB", tnsB ? 1 : 0);
        }
        if (tnsB)
        {
            // tns becomes the only selected item.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = true;
            bsb = false;
            ftb = false;

            // Writes all selection flags.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI and this item's mark.
            tnsBT.gameObject.SetActive(false);
            tnsST.gameObject.SetActive(true);
            tnsT.gameObject.SetActive(true);
        }
        // Saves the balance.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the bsb item at a price of 800.
    /// </summary>
    public void baseballButton()
    {

        // The charge applies only while bsbB is false.
        if (!bsbB && moneyAmount >= 800)
        {
            moneyAmount -= 800;
            bsbB = true;
            PlayerPrefs.SetInt("bsbB", bsbB ? 1 : 0);
        }
        if (bsbB)
        {
            // Only bsb remains true.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = true;
            ftb = false;

            // Persists every selection key.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned visuals applied at once.
            bsbBT.gameObject.SetActive(false);
            bsbST.gameObject.SetActive(true);
            bsbT.gameObject.SetActive(true);
        }
        // Balance written back.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Buy-then-select for the ftb item, the highest price in this class at 1000.
    /// </summary>
    public void footballButton()
    {

        // Example: 1000 passes exactly and leaves 0, while 999 fails and leaves both the balance
        // and the selection unchanged.
        if (!ftbB && moneyAmount >= 1000)
        {
            moneyAmount -= 1000;
            ftbB = true;
            PlayerPrefs.SetInt("ftbB", ftbB ? 1 : 0);
        }
        if (ftbB)
        {
            // ftb becomes the single selected flag.
            red = false;
            dylw = false;
            lblu = false;
            blu = false;
            org = false;
            lgrn = false;
            grn = false;
            pnk = false;
            prp = false;
            gry = false;
            blk = false;
            bsk = false;
            scr = false;
            vly = false;
            bvly = false;
            tns = false;
            bsb = false;
            ftb = true;

            // Writes all selection flags.
            PlayerPrefs.SetInt("red", red ? 1 : 0);
            PlayerPrefs.SetInt("dred", red ? 1 : 0);
            PlayerPrefs.SetInt("dylw", dylw ? 1 : 0);
            PlayerPrefs.SetInt("lblu", lblu ? 1 : 0);
            PlayerPrefs.SetInt("blu", blu ? 1 : 0);
            PlayerPrefs.SetInt("org", org ? 1 : 0);
            PlayerPrefs.SetInt("lgrn", lgrn ? 1 : 0);
            PlayerPrefs.SetInt("grn", grn ? 1 : 0);
            PlayerPrefs.SetInt("pnk", pnk ? 1 : 0);
            PlayerPrefs.SetInt("prp", prp ? 1 : 0);
            PlayerPrefs.SetInt("gry", gry ? 1 : 0);
            PlayerPrefs.SetInt("blk", blk ? 1 : 0);
            PlayerPrefs.SetInt("bsk", bsk ? 1 : 0);
            PlayerPrefs.SetInt("scr", scr ? 1 : 0);
            PlayerPrefs.SetInt("vly", vly ? 1 : 0);
            PlayerPrefs.SetInt("bvly", bvly ? 1 : 0);
            PlayerPrefs.SetInt("tns", tns ? 1 : 0);
            PlayerPrefs.SetInt("bsb", bsb ? 1 : 0);
            PlayerPrefs.SetInt("ftb", ftb ? 1 : 0);


            // Owned-state UI and this item's mark.
            ftbBT.gameObject.SetActive(false);
            ftbST.gameObject.SetActive(true);
            ftbT.gameObject.SetActive(true);
        }
        // Saves the balance so Update does not restore the old amount.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
    }
    /// <summary>
    /// Loads the saved selection and ownership state when the object starts. PlayerPrefs.GetInt
    /// returns 0 for a key that was never written, so on a first run every flag is false and no
    /// mark is shown until a button is pressed. The balance is not loaded here because Update reads
    /// it every frame.
    /// </summary>
    void Start()
    {

        // Each stored 1 becomes true and any other stored value false, matching the "? 1 : 0"
        // encoding used when saving.
        red = PlayerPrefs.GetInt("red") == 1;
        dylw = PlayerPrefs.GetInt("dylw") == 1;
        lblu = PlayerPrefs.GetInt("lblu") == 1;
        blu = PlayerPrefs.GetInt("blu") == 1;
        org = PlayerPrefs.GetInt("org") == 1;
        lgrn = PlayerPrefs.GetInt("lgrn") == 1;
        grn = PlayerPrefs.GetInt("grn") == 1;
        pnk = PlayerPrefs.GetInt("pnk") == 1;
        prp = PlayerPrefs.GetInt("prp") == 1;
        gry = PlayerPrefs.GetInt("gry") == 1;
        blk = PlayerPrefs.GetInt("blk") == 1;
        bsk = PlayerPrefs.GetInt("bsk") == 1;
        scr = PlayerPrefs.GetInt("scr") == 1;
        vly = PlayerPrefs.GetInt("vly") == 1;
        bvly = PlayerPrefs.GetInt("bvly") == 1;
        tns = PlayerPrefs.GetInt("tns") == 1;
        bsb = PlayerPrefs.GetInt("bsb") == 1;
        ftb = PlayerPrefs.GetInt("ftb") == 1;

        // Ownership flags are loaded so that butonlar shows owned items correctly from the first
        // frame and the buttons skip the charge for them.
        redB = PlayerPrefs.GetInt("redB") == 1;
        dylwB = PlayerPrefs.GetInt("dylwB") == 1;
        lbluB = PlayerPrefs.GetInt("lbluB") == 1;
        bluB = PlayerPrefs.GetInt("bluB") == 1;
        orgB = PlayerPrefs.GetInt("orgB") == 1;
        lgrnB = PlayerPrefs.GetInt("lgrnB") == 1;
        grnB = PlayerPrefs.GetInt("grnB") == 1;
        pnkB = PlayerPrefs.GetInt("pnkB") == 1;
        prpB = PlayerPrefs.GetInt("prpB") == 1;
        gryB = PlayerPrefs.GetInt("gryB") == 1;
        blkB = PlayerPrefs.GetInt("blkB") == 1;
        bskB = PlayerPrefs.GetInt("bskB") == 1;
        scrB = PlayerPrefs.GetInt("scrB") == 1;
        vlyB = PlayerPrefs.GetInt("vlyB") == 1;
        bvlyB = PlayerPrefs.GetInt("bvlyB") == 1;
        tnsB = PlayerPrefs.GetInt("tnsB") == 1;
        bsbB = PlayerPrefs.GetInt("bsbB") == 1;
        ftbB = PlayerPrefs.GetInt("ftbB") == 1;

    }
    /// <summary>
    /// Runs every frame. It reloads the balance, refreshes both balance labels, applies the
    /// owned-item UI and then the selection marks.
    /// </summary>
    void Update()
    {
        // The saved key is the source of truth for the balance. A value changed only in the field,
        // without saving, is replaced here. After deleteAll the key is missing and this reads 0.
        moneyAmount = PlayerPrefs.GetInt("MoneyAmount");
        // Concatenating with an empty string turns the int into display text.
        moneyAmountText.text = "" + moneyAmount;
        moneyAmountTextP.text = "" + moneyAmount;
        //komutlar (eğer satın alındıysa buton görünmesi kapatılır)//
        butonlar();
        // Runs after butonlar. It only touches the mark images, so the two calls do not undo each
        // other.
        tik();
    }
    /// <summary>
    /// For every owned item, hides its purchase text, shows its owned text and hides its MT text,
    /// each frame. Nothing here switches these back for items not owned, so it only ever moves UI
    /// toward the owned state.
    /// </summary>
    void butonlar()
    {
        // Skipped for items not owned, leaving their UI as set in the scene.
        if (dylwB)
        {
            dylwBT.gameObject.SetActive(false);
            dylwST.gameObject.SetActive(true);
            // The MT text is only changed here, never in the button methods.
            dylwMT.gameObject.SetActive(false);
        }
        if (lbluB)
        {
            lbluBT.gameObject.SetActive(false);
            lbluST.gameObject.SetActive(true);
            lbluMT.gameObject.SetActive(false);
        }
        if (bluB)
        {
            bluBT.gameObject.SetActive(false);
            bluST.gameObject.SetActive(true);
            bluMT.gameObject.SetActive(false);
        }
        if (orgB)
        {
            orgBT.gameObject.SetActive(false);
            orgST.gameObject.SetActive(true);
            orgMT.gameObject.SetActive(false);
        }
        if (lgrnB)
        {
            lgrnBT.gameObject.SetActive(false);
            lgrnST.gameObject.SetActive(true);
            lgrnMT.gameObject.SetActive(false);
        }
        if (grnB)
        {
            grnBT.gameObject.SetActive(false);
            grnST.gameObject.SetActive(true);
            grnMT.gameObject.SetActive(false);
        }
        if (pnkB)
        {
            pnkBT.gameObject.SetActive(false);
            pnkST.gameObject.SetActive(true);
            pnkMT.gameObject.SetActive(false);
        }
        if (prpB)
        {
            prpBT.gameObject.SetActive(false);
            prpST.gameObject.SetActive(true);
            prpMT.gameObject.SetActive(false);
        }
        if (gryB)
        {
            gryBT.gameObject.SetActive(false);
            gryST.gameObject.SetActive(true);
            gryMT.gameObject.SetActive(false);
        }
        if (blkB)
        {
            blkBT.gameObject.SetActive(false);
            blkST.gameObject.SetActive(true);
            blkMT.gameObject.SetActive(false);
        }
        if (bskB)
        {
            bskBT.gameObject.SetActive(false);
            bskST.gameObject.SetActive(true);
            bskMT.gameObject.SetActive(false);
        }
        if (scrB)
        {
            scrBT.gameObject.SetActive(false);
            scrST.gameObject.SetActive(true);
            scrMT.gameObject.SetActive(false);
        }
        if (vlyB)
        {
            vlyBT.gameObject.SetActive(false);
            vlyST.gameObject.SetActive(true);
            vlyMT.gameObject.SetActive(false);
        }
        if (vlyB)
        {
            vlyBT.gameObject.SetActive(false);
            vlyST.gameObject.SetActive(true);
            vlyMT.gameObject.SetActive(false);
        }
        if (bvlyB)
        {
            bvlyBT.gameObject.SetActive(false);
            bvlyST.gameObject.SetActive(true);
            bvlyMT.gameObject.SetActive(false);
        }
        if (tnsB)
        {
            tnsBT.gameObject.SetActive(false);
            tnsST.gameObject.SetActive(true);
            tnsMT.gameObject.SetActive(false);
        }
        if (bsbB)
        {
            bsbBT.gameObject.SetActive(false);
            bsbST.gameObject.SetActive(true);
            bsbMT.gameObject.SetActive(false);
        }
        if (ftbB)
        {
            ftbBT.gameObject.SetActive(false);
            ftbST.gameObject.SetActive(true);
            ftbMT.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Shows the selection mark of the selected item and hides all others, every frame. Each block
    /// sets all 18 marks. If more than one flag were true, the last true flag in this order would
    /// decide which mark shows, since later blocks overwrite earlier ones. When all flags are
    /// false, no block runs and the marks keep their current state.
    /// </summary>
    void tik()
    {
        // red's mark is the only one handled for an item that needs no purchase.
        if (red)
        {
            redT.gameObject.SetActive(true);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);

        }
        // Same full set-all pattern for dylw, with only its own mark active.
        if (dylw)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(true);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);



        }
        if (lblu)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(true);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);


        }
        if (blu)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(true);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);

        }
        if (org)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(true);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (lgrn)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(true);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (grn)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(true);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (pnk)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(true);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (prp)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(true);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (gry)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(true);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (blk)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(true);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (bsk)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(true);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (scr)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(true);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (vly)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(true);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (bvly)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(true);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (tns)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(true);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(false);
        }
        if (bsb)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(true);
            ftbT.gameObject.SetActive(false);
        }
        // Last block, so ftb's mark wins if several flags were ever true at once.
        if (ftb)
        {
            redT.gameObject.SetActive(false);
            dylwT.gameObject.SetActive(false);
            lbluT.gameObject.SetActive(false);
            bluT.gameObject.SetActive(false);
            orgT.gameObject.SetActive(false);
            lgrnT.gameObject.SetActive(false);
            grnT.gameObject.SetActive(false);
            pnkT.gameObject.SetActive(false);
            prpT.gameObject.SetActive(false);
            gryT.gameObject.SetActive(false);
            blkT.gameObject.SetActive(false);
            bskT.gameObject.SetActive(false);
            scrT.gameObject.SetActive(false);
            vlyT.gameObject.SetActive(false);
            bvlyT.gameObject.SetActive(false);
            tnsT.gameObject.SetActive(false);
            bsbT.gameObject.SetActive(false);
            ftbT.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Saves the balance and leaves the shop by loading the scene named "Menu". The saved value
    /// matches what Update last read, unless a button changed the field without saving it.
    /// </summary>
    public void anaMenuGit()
    {
        // Written before the scene change, because this object stops running once the new scene
        // replaces the current one.
        PlayerPrefs.SetInt("MoneyAmount", moneyAmount);
        SceneManager.LoadScene("Menu");
    }
    /// <summary>
    /// Removes every PlayerPrefs key, not only the ones used here. The balance reads as 0 from the
    /// next Update, but the flag fields in memory keep their values until Start runs again on a
    /// later load.
    /// </summary>
    public void deleteAll()
    {
        PlayerPrefs.DeleteAll();
    }
}
