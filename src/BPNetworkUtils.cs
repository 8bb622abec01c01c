using System.Collections;
using UnityEngine;

public class BPNetworkUtils
{
	public static IEnumerator DownloadImage(UITexture texture, string url)
	{
		WWW www = new WWW(url);
		yield return www;
		if (string.IsNullOrEmpty(www.error))
		{
			texture.mainTexture = www.texture;
		}
	}
}
