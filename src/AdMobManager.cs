using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobManager : MonoBehaviour
{
	public GameConfig config = new GameConfig();

	private BannerView bannerView;
	private InterstitialAd interstitial;

	public static AdMobManager Instance
	{
		get
		{
			AdMobManager manager = FindObjectOfType<AdMobManager>();
			if (manager == null) manager = new GameObject("AdMobManager").AddComponent<AdMobManager>();
			return manager;
		}
	}

	public void RequestBanner(AdPosition position, AdSize size, bool show)
	{
		if (bannerView != null) bannerView.Destroy();
		bannerView = new BannerView(config.AdmobBannerId, size, position);
		if (!show) bannerView.Hide();
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	public void ShowBanner()
	{
		if (bannerView != null) bannerView.Show();
	}

	public void HideBanner()
	{
		if (bannerView != null) bannerView.Hide();
	}

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd(config.AdmobIntertialId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	public void ShowInterstitial()
	{
		if (interstitial != null && interstitial.IsLoaded()) interstitial.Show();
	}

	void OnDestroy()
	{
		if (bannerView != null) bannerView.Destroy();
		if (interstitial != null) interstitial.Destroy();
	}
}
