// Stand-in for the ad plugin's component on the "Interstitial Ad" object: it shows no ad and only
// counts the banners asked for.
using System;
using UnityEngine;

public class InterstitialAd : MonoBehaviour
{
    public int bannersAsked;

    public void ShowBanner()
    {
        bannersAsked++;
    }
}
