// Stand-in for the ad service (Admob) that ButtonsController.adw links to, not the service: it shows
// no ad and only logs that an interstitial would show.
using UnityEngine;

public class Admob : MonoBehaviour
{
	void showInterstitial()
	{
		Debug.Log("Admob: an interstitial ad would show here.");
	}
}
