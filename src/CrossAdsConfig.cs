/// <summary>
/// Data holders for a list of cross-promotion ads and a switch interval; every AdsItem string
/// starts empty, not null.
/// </summary>
public class CrossAdsConfig {
		public float changeAdsDuration;
		public AdsItem[] adsList;
}
public class AdsItem {
		public string adsTitle = string.Empty;
		public string adsDescription = string.Empty;
		public string floatAdsImageUrl = string.Empty;
		public string exitAdsImageUrl = string.Empty;
		public string adsIconUrl = string.Empty;
		public string adsUrl = string.Empty;
}
