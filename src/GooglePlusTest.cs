/*
 * A test screen for mobile ads. On start it builds a banner and an interstitial, loads both with
 * one shared request, and logs their load events through static handlers. An immediate-mode GUI
 * then offers buttons to call GooglePlus2x.showGooglePlus, show the interstitial once it has
 * loaded, show or hide the banner, and quit. Both ad objects are destroyed together with the
 * component.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
//google adsl
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class GooglePlusTest : MonoBehaviour {
	private InterstitialAd interstitial;
	private BannerView bannerView;
	private bool isOffline = false;
	private string text = "http://ads.example/adsm/file.cfg";

	void Start(){
		print ("----------Start-----.");

		//google adsl
		this.bannerView = new BannerView("ca-app-pub-0000000000000000/0000000000", AdSize.Banner, AdPosition.Top);

		// The request marks the simulator and one device as test devices, and the same request
		// serves both ads.
		AdRequest request = new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
				.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
				.Build();
		
		// Load the banner with the request.
		this.bannerView.LoadAd(request);
		bannerView.AdLoaded += HandleBannerAdLoaded;
		bannerView.AdFailedToLoad += HandleBannerAdFailLoaded;

		this.interstitial = new InterstitialAd("ca-app-pub-3940256099942544/1033173712");
		// Load an interstitial ad
		interstitial.LoadAd(request);
		interstitial.AdLoaded += HandleInterAdLoaded;
		interstitial.AdFailedToLoad += HandleInterAdFailLoaded;
		interstitial.AdOpened += HandleInterAdOpened;
		print ("----------end Start-----.");
	}

	void OnDestroy(){
		// The null-conditional calls skip any ad that was never created.
		bannerView?.Destroy();
		interstitial?.Destroy();
	}
	
	
	/// <summary>
	/// These handlers are static and only print, so they keep no per-instance state.
	/// </summary>
	public static void HandleBannerAdLoaded(object sender, System.EventArgs args)
	{
		print ("----------HandleInterAdLoaded event loaded------.");
	}


	public static void HandleBannerAdFailLoaded(object sender, System.EventArgs args)
	{
		print ("----------HandleInterAdFailLoaded event failll------.");
	}


	public static void HandleInterAdLoaded(object sender, System.EventArgs args)
	{
		print ("----------HandleInterAdLoaded 2 event loaded------.");
	}
	
	
	public static void HandleInterAdFailLoaded(object sender, System.EventArgs args)
	{
		print ("----------HandleInterAdFailLoaded 2 event failll------.");
	}


	public static void HandleInterAdOpened(object sender, System.EventArgs args)
	{
		print ("----------HandleInterAdAdOpened 2 event failll------.");
	}
	
	void OnGUI () {
		float x = 5;
		float y = 5;
		
		// A screen with either side of at least 800 pixels gets doubled buttons, 320 by 80 instead
		// of 160 by 40.
		float width = (Screen.width >= 800 || Screen.height >= 800) ? 320 : 160;
		float height = (Screen.width >= 800 || Screen.height >= 800) ? 80 : 40;
		// Each button sits 10 pixels below the previous one; y grows by step before each Rect, so
		// the first button starts at y = 5 + step.
		float step = height + 10;
		
		GUILayout.BeginHorizontal();

		GUILayout.Label("URL", GUILayout.MaxWidth(150f));
		// TextField returns the edited string every frame, so assigning it back keeps what was
		// typed.
		text = GUILayout.TextField(text, GUILayout.MaxWidth(550));
		GUILayout.EndHorizontal();

		if (GUI.Button(new Rect(x, y += step, width, height), "OPEN")) {

			GooglePlus2x.showGooglePlus("vn.com.tlmn");



		}

		if (GUI.Button(new Rect(x, y += step, width, height), "show InterAds")) {
			// Show is attempted only after loading has finished; otherwise the press just logs.
			if(interstitial.IsLoaded()){
			interstitial.Show();
			}
			else{
				print("interstitial not loaded");
			}
		}
		if (GUI.Button(new Rect(x, y += step, width, height), "show banner")) {
			
			bannerView.Show();
		}
		if (GUI.Button(new Rect(x, y += step, width, height), "hide banner")) {
			
			bannerView.Hide();
		}
		if (GUI.Button(new Rect(x, y += step, width, height), "Quit")) {
			Application.Quit(); 

		}

	}

}
