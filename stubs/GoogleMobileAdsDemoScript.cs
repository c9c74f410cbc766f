// Stand-in for the ad script: there is no ad network here.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public void ShowInterstitial()
	{
		print ("interstitial ad");
	}
}
