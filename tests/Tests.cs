using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
	readonly StringWriter log = new StringWriter();

	class Pooled : BPPoolObject
	{
		public int resets;
		public Transform seen;

		public override void ResetAll()
		{
			resets++;
			seen = myTransform;
		}
	}

	public Tests()
	{
		Player.Reset();
		Console.SetOut(log);
	}

	static void Frames(int count = 1)
	{
		for (int i = 0; i < count; i++) Player.Frame(0.25f);
	}

	static Rect Control(string text) => Player.controls.Find(c => c.text == text).rect;

	static void Click(string button)
	{
		Rect r = Control(button);
		Player.Click(r.x + 1, r.y + r.height / 2);
		Frames();
	}

	string[] Lines() => log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

	[Fact]
	public void AdmobExampleDrivesBannerAndInterstitial()
	{
		AdMobManager manager = new GameObject("AdMobManager").AddComponent<AdMobManager>();
		manager.config = new GameConfig { AdmobBannerId = "banner" };
		new GameObject("AdmobExample").AddComponent<AdmobExample>();
		Frames();
		Click("Show Banner");
		Click("Show Interstitial");
		Click("Request Banner");
		Click("Show Banner");
		Click("Request Interstitial");
		Click("Show Interstitial");
		manager.config.AdmobIntertialId = "interstitial";
		Click("Request Interstitial");
		Click("Show Interstitial");
		Click("Show Interstitial");
		Assert.Equal(new[] { "banner 320x50 Bottom hidden", "banner 320x50 Bottom shown", "interstitial shown" }, Lines());
		Player.Reset();
		Assert.Equal("banner 320x50 Bottom destroyed", Lines()[^1]);
	}

	[Fact]
	public void GooglePlusTestLoadsAdsAndShowsInterstitialOnce()
	{
		Screen.SetResolution(640, 480);
		new GameObject("GooglePlusTest").AddComponent<GooglePlusTest>();
		Frames(2);
		Assert.Equal(new Rect(5, 55, 160, 40), Control("OPEN"));
		Click("show InterAds");
		Click("show InterAds");
		Assert.Equal(new[] { "banner 320x50 Top shown",
			"----------HandleInterAdLoaded event loaded------.", "----------HandleInterAdLoaded 2 event loaded------.",
			"interstitial shown", "----------HandleInterAdAdOpened 2 event failll------.", "interstitial not loaded" }, Lines()[2..]);
		Screen.SetResolution(480, 800);
		Frames();
		Assert.Equal(new Rect(5, 95, 320, 80), Control("OPEN"));
		Click("OPEN");
		Assert.EndsWith("share?url=https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dvn.com.tlmn", Lines()[^1]);
		Player.Reset();
		Assert.Equal("banner 320x50 Top destroyed", Lines()[^1]);
	}

	[Fact]
	public void JsonExporterWritesGameConfigDefaults()
	{
		File.Delete("GameConfig.json");
		new GameObject("JsonExporter").AddComponent<JsonExporter>();
		Frames();
		string json = File.ReadAllText("GameConfig.json");
		Assert.Contains("\"maInFr\": 10,", json);
		Assert.Contains("\"crossAdConfig\": null,", json);
	}

	[Fact]
	public void CrossAdsItemFillsLabelsIconAndCallsBack()
	{
		GameObject ad = new GameObject("CrossAdsItem");
		CrossAdsItem item = ad.AddComponent<CrossAdsItem>();
		item.icon = ad.AddComponent<UITexture>();
		item.title = ad.AddComponent<UILabel>();
		item.description = ad.AddComponent<UILabel>();
		item.SetAdapter(new AdsItem { adsIconUrl = "file:///no/such/icon.png" }, null, 1);
		Frames();
		item.OnButtonClick();
		Assert.Null(item.icon.mainTexture);

		string png = Path.GetFullPath("icon.png");
		File.WriteAllBytes(png, new byte[] { 1, 2, 3 });
		int clicked = -1;
		item.SetAdapter(new AdsItem { adsTitle = "Title", adsDescription = "Text", adsIconUrl = new Uri(png).AbsoluteUri }, index => clicked = index, 7);
		Assert.Equal(("Title", "Text"), (item.title.text, item.description.text));
		Frames();
		Assert.Equal(new byte[] { 1, 2, 3 }, ((Texture2D)item.icon.mainTexture).EncodeToPNG());
		item.OnButtonClick();
		Assert.Equal(7, clicked);
	}

	[Fact]
	public void FloatAdPostionPutsIconOnEachCorner()
	{
		FloatAdPostion floatAd = new GameObject("FloatAdPostion").AddComponent<FloatAdPostion>();
		floatAd.topLeft = new GameObject("TOP_LEFT").transform;
		floatAd.topRight = new GameObject("TOP_RIGHT").transform;
		floatAd.bottomLeft = new GameObject("BOTTOM_LEFT").transform;
		floatAd.bottomRight = new GameObject("BOTTOM_RIGHT").transform;
		floatAd.floatIcon = new GameObject("floatIcon").transform;
		foreach (int pos in new[] { 0, 1, 2, 3, 9 })
		{
			floatAd.floatIcon.localPosition = new Vector3 { x = 5 };
			floatAd.SetFloadAdPos((FloatAdPos)pos);
			Assert.Equal(pos == 9 ? "TOP_RIGHT" : ((FloatAdPos)pos).ToString(), floatAd.floatIcon.parent.name);
			Assert.Equal(Vector3.zero, floatAd.floatIcon.localPosition);
		}
	}

	[Fact]
	public void LoadingSystemInstantiatesPrefabAndShowsIt()
	{
		GameObject prefab = new GameObject("LoadingSystem");
		prefab.SetActive(false);
		prefab.AddComponent<LoadingSystem>();
		Player.AddPrefab("LoadingSystem", prefab);
		GameObject shown = LoadingSystem.Instance.gameObject;
		Assert.NotSame(prefab, shown);
		LoadingSystem.Instance.ShowLoading();
		Assert.True(shown.activeSelf);
		LoadingSystem.Instance.HideLoading();
		Assert.False(shown.activeSelf);
		shown.SetActive(true);
		LoadingSystem.Instance.HideLoading();
		Assert.True(shown.activeSelf);
	}

	[Fact]
	public void RotateTurnsClockwiseAtSpeed()
	{
		Rotate rotate = new GameObject("Rotate").AddComponent<Rotate>();
		rotate.speed = 90;
		Frames(4);
		Assert.Equal(270f, rotate.transform.localRotation.eulerAngles.z);
	}

	[Fact]
	public void BPPoolObjectResetsOnEveryEnable()
	{
		Pooled pooled = new GameObject("Pooled").AddComponent<Pooled>();
		pooled.gameObject.SetActive(false);
		pooled.gameObject.SetActive(true);
		Assert.Equal(2, pooled.resets);
		Assert.Same(pooled.transform, pooled.seen);
	}
}
