using System;
using UnityEngine;

public class GooglePlus2x
{
	public static void showGooglePlus(string packageName)
	{
		string playUrl = "https://play.google.com/store/apps/details?id=" + packageName;
		Application.OpenURL("https://plus.google.com/share?url=" + Uri.EscapeDataString(playUrl));
	}
}
