// Stand-in for the Google Mobile Ads SDK, with no network: a load answers on a later frame and fails
// for an empty ad unit id; each change a player would see is printed.
using System;
using System.Threading;
using UnityEngine;

namespace GoogleMobileAds.Common { }

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top, Bottom }

	public class AdSize
	{
		readonly string size;
		AdSize(string size) => this.size = size;
		public override string ToString() => size;

		public static readonly AdSize Banner = new AdSize("320x50"), MediumRectangle = new AdSize("300x250"),
			IABBanner = new AdSize("468x60"), Leaderboard = new AdSize("728x90"), SmartBanner = new AdSize("full-width");
	}

	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder
		{
			public Builder AddTestDevice(string deviceId) => this;
			public AdRequest Build() => new AdRequest();
		}
	}

	public abstract class Ad
	{
		readonly string adUnitId;
		protected bool loaded;
		public event EventHandler<EventArgs> AdLoaded, AdFailedToLoad;

		protected Ad(string adUnitId) => this.adUnitId = adUnitId;

		public void LoadAd(AdRequest request)
		{
			SynchronizationContext.Current.Post(_ =>
			{
				loaded = !string.IsNullOrEmpty(adUnitId);
				if (loaded) OnLoaded();
				(loaded ? AdLoaded : AdFailedToLoad)?.Invoke(this, EventArgs.Empty);
			}, null);
		}

		protected virtual void OnLoaded() { }
	}

	public class BannerView : Ad
	{
		readonly AdSize size;
		readonly AdPosition position;
		bool hidden, destroyed;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base(adUnitId)
		{
			size = adSize;
			this.position = position;
		}

		protected override void OnLoaded() => Change(hidden ? "hidden" : "shown", hidden);
		public void Show() => Change("shown", false);
		public void Hide() => Change("hidden", true);

		public void Destroy()
		{
			Change("destroyed", true);
			destroyed = true;
		}

		void Change(string change, bool hide)
		{
			hidden = hide;
			if (loaded && !destroyed) Debug.Log($"banner {size} {position} {change}");
		}
	}

	public class InterstitialAd : Ad
	{
		public event EventHandler<EventArgs> AdOpened;

		public InterstitialAd(string adUnitId) : base(adUnitId) { }

		public bool IsLoaded() => loaded;
		public void Destroy() => loaded = false;

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log("interstitial shown");
			AdOpened?.Invoke(this, EventArgs.Empty);
		}
	}
}
