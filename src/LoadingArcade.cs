using UnityEngine;
using GoogleMobileAds.Api;

public class LoadingArcade : MonoBehaviour 
{
	public static bool blockAds = false;
	// Use this for initialization
	void Start () 
	{
		// Sets the arcade mode flag before scene 3 loads.
		PlayerPrefs.SetString("Arcade", "yes");
		CheckNumPlays();
		Application.LoadLevel(3);
		ShowBannerAd();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	public void ShowBannerAd()
	{
		if(!blockAds)
		{
			// The banner that Loading keeps serves both modes; only the first call builds it.
			if (Loading.bannerView == null)
				Loading.bannerView = new BannerView("YOUR_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
			AdRequest request = new AdRequest.Builder().Build();
			Loading.bannerView.LoadAd(request);
		}
	}
	
		public void CheckNumPlays()
	{
		// Arcade plays are counted under their own key; a missing key reads as 0, so the first
		// play stores 1.
		int numPlays = PlayerPrefs.GetInt("NumArcPlays");
		numPlays ++;
		PlayerPrefs.SetInt("NumArcPlays", numPlays);
			
		
	}
}
