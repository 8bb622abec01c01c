/*
 * Draws a vertical column of debug buttons on every GUI pass, and each button forwards a tap to
 * the shared AdMobManager instance to request, show or hide a banner or an interstitial. The
 * layout is rebuilt from the current screen size on every call, so it follows resolution and
 * orientation changes, and nothing is kept between calls.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobExample : MonoBehaviour
{
	private void OnGUI()
	{
		// The font scales with screen height; a 1080-pixel-tall screen gives 54.
		GUI.skin.button.fontSize = (int)(0.05f * Screen.height);

        // Row index, advanced once per button, so each button's top sits at i times 9% of the
        // screen height.
        int i = 1;
        // Rows are 10% tall but spaced 9% apart, so neighbouring buttons overlap by 1%; the ninth
        // row starts at 81% and ends at 91%, still on screen.
        float multiplier = 0.09f;

		// Every button is 80% of the screen width, with a 10% margin on each side.
		Rect bannerPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		// GUI.Button returns true only on the GUI event that completes a click, so the request
		// runs once per tap.
		if (GUI.Button(bannerPos,"Request Banner"))
		{
			AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.Banner, false);
		}

		Rect showBannerPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(showBannerPos,"Show Banner"))
		{
			AdMobManager.Instance.ShowBanner();
		}

		Rect hideBannerPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(hideBannerPos,"Hide Banner"))
		{
			AdMobManager.Instance.HideBanner();
		}

		Rect interstitialPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(interstitialPos,"Request Interstitial"))
		{
			AdMobManager.Instance.RequestInterstitial();
		}

		Rect showInterstitialPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);
		
		if (GUI.Button(showInterstitialPos, "Show Interstitial"))
		{
			AdMobManager.Instance.ShowInterstitial();
		}

		Rect smartBannerPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(smartBannerPos,"Request SmartBanner"))
		{
			AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.SmartBanner, true);
		}

        Rect mediumBannerPos = new Rect(
            0.1f * Screen.width,
            i++ * multiplier * Screen.height,
            0.8f * Screen.width,
            0.1f * Screen.height);

        if (GUI.Button(mediumBannerPos, "Request MediumBanner"))
        {
            AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.MediumRectangle, true);
        }

        Rect leaderboardPos = new Rect(
            0.1f * Screen.width,
            i++ * multiplier * Screen.height,
            0.8f * Screen.width,
            0.1f * Screen.height);

        if (GUI.Button(leaderboardPos, "Request Leaderboard Banner"))
        {
            AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.Leaderboard, true);
        }

        Rect iabBannerPos = new Rect(
            0.1f * Screen.width,
            i++ * multiplier * Screen.height,
            0.8f * Screen.width,
            0.1f * Screen.height);

        if (GUI.Button(iabBannerPos, "Request IABBanner Banner"))
        {
            AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.IABBanner, true);
        }
	}
}
