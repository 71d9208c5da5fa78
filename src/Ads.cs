using UnityEngine;
using GoogleMobileAds.Api;

public class Ads : MonoBehaviour
{
	private BannerView bannerView;
    // Start is called before the first frame update
    public void Start()
    {
		// Runs once per instance, when Unity first starts this component.
		string appid="YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appid);
    }
}
