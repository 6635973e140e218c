/*
 * Loads the saved coin total and starts Unity Ads. A rewarded video watched to the end adds 25
 * coins, saves the new total and shows a panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class AdController : MonoBehaviour {

    public GameObject panel;

    public static int moneyAmount;

    public static AdController instance;

    void Start () {

        moneyAmount = PlayerPrefs.GetInt("MoneyAmount");
        Advertisement.Initialize(store_id, false);

    }

    void Update () {
        
    }

    public void ShowRewardedAd()
     {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }

    }

    void HandleShowResult(ShowResult result)
    {
        // Only a finished view pays; skipped or failed views give nothing.
        if (result == ShowResult.Finished)
        {
            moneyAmount += 25;
            PlayerPrefs.SetInt("MoneyAmount", moneyAmount);

            panel.SetActive(true);
        }
    }

    private string store_id = "YOUR_UNITY_ADS_GAME_ID";

}
