using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobExample : MonoBehaviour
{
	private void OnGUI()
	{
		// Font scales with screen height, so 1000 px high gives 50 px button text.
		GUI.skin.button.fontSize = (int)(0.05f * Screen.height);

        // Rows start at index 1, so the first button's top sits at 9% of height. Rows step 0.09 of
        // height but each button is 0.1 tall, so neighbours overlap by 1%. The ninth button spans
        // 0.81 to 0.91 of height, and a tenth would end exactly at the bottom edge.
        int i = 1;
        float multiplier = 0.09f;

		Rect textFieldPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		// GUI.Button returns true only in the event pass where the click lands, so each request
		// fires once per click.
		if (GUI.Button(textFieldPos,"Request Banner"))
		{
			AdMobManager.Instance.RequestBanner(AdPosition.Bottom, AdSize.Banner, false);
		}

		Rect buttonPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(buttonPos,"Show Banner"))
		{
			AdMobManager.Instance.ShowBanner();
		}

		Rect skinPos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(skinPos,"Hide Banner"))
		{
			AdMobManager.Instance.HideBanner();
		}

		Rect imagePos = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);

		if (GUI.Button(imagePos,"Request Interstitial"))
		{
			AdMobManager.Instance.RequestInterstitial();
		}

		Rect imagePos2 = new Rect(
			0.1f * Screen.width,
			i++ * multiplier * Screen.height,
			0.8f * Screen.width,
			0.1f * Screen.height);
		
		if (GUI.Button(imagePos2, "Show Interstitial"))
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
