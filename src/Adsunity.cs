/*
 * When the object starts, this creates one banner ad at the top right and loads it with a request
 * that registers a test device, then destroys that banner when the object is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;



public class Adsunity : MonoBehaviour
{
private BannerView bannerView;
	
    // Start is called before the first frame update
    public void Start()
    {
       RequestBanner();
    }
	
	private void RequestBanner()
	{
        string adunitid = "YOUR_AD_UNIT_ID";

        this.bannerView = new BannerView (adunitid, AdSize.Banner, AdPosition.TopRight);
        AdRequest request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
			
       this.bannerView.LoadAd(request);
    }
	private void OnDestroy()
	{
		this.bannerView.Destroy();
	}
}
