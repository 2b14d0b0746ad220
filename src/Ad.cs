/*
 * Sets up an AdMob banner at the top center when the scene starts, quits on Escape, and shows or
 * requests an interstitial through OnLoadAd.
 */
using UnityEngine;

public class Ad : MonoBehaviour
{
    private admob.Admob ad;

    // Use this for initialization
    void Start()
    {
        ad = admob.Admob.Instance();
        ad.initAdmob("<AD_UNIT_ID_1>", "<AD_UNIT_ID_2>");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Shows the interstitial only once it is ready; otherwise it starts a load, so a later call
    /// can show it.
    /// </summary>
    public void OnLoadAd()
    {
        if (ad.isInterstitialReady())
            ad.showInterstitial();
        else
            ad.loadInterstitial();
    }
}
