using UnityEngine;
using GoogleMobileAds.Api;


public class Loading : MonoBehaviour 
{

	/// <summary>
	/// Static, so a single setting serves every instance and lasts across scene loads.
	/// </summary>
	public static bool blockAds = false;

	/// <summary>
	/// The one banner of the session, kept across scene loads and shared with LoadingArcade, so
	/// each visit loads a new ad into it and no banner piles up over another.
	/// </summary>
	public static BannerView bannerView;
	
	// Use this for initialization
	void Start () 
	{
		// Sets the regular mode flag before scene 3 loads, since that scene may read it at once.
		PlayerPrefs.SetString("Arcade", "no");
		CheckNumPlays();
		// The load takes effect after this frame, so ShowBannerAd below still runs.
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
			if (bannerView == null)
				bannerView = new BannerView("YOUR_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
			AdRequest request = new AdRequest.Builder().Build();
			bannerView.LoadAd(request);
		}
	}
	
	public void CheckNumPlays()
	{
		// GetInt returns 0 when the key is missing, so the first play stores 1.
		int numPlays = PlayerPrefs.GetInt("NumSavePlays");
		numPlays ++;
		PlayerPrefs.SetInt("NumSavePlays", numPlays);
	}
}
