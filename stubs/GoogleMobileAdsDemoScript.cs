// Stand-in for the ads plug-in's script (an ad service, not rebuilt): it shows no ad and only logs
// what it would do.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public void HideBanner() => Debug.Log("ads: hide banner");

    public void DestroyBanner() => Debug.Log("ads: destroy banner");

    public void DestroyInterstitial() => Debug.Log("ads: destroy interstitial");
}
