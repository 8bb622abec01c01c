/*
 * Shows and hides a loading screen by toggling its own GameObject, reached through a lazily
 * found-or-loaded singleton.
 */
using UnityEngine;

public class LoadingSystem : MonoBehaviour
{
	/// <summary>
	/// Starts false, so HideLoading before any ShowLoading returns early even if the object is
	/// active.
	/// </summary>
	private bool isShowing = false;

	private static LoadingSystem mInstance;
	public static LoadingSystem Instance
	{
		get
		{
			if (mInstance == null)
			{
				mInstance = BPUtils.FindOrLoadResource<LoadingSystem>("LoadingSystem");
			}
			return mInstance;
		}
	}

	public void ShowLoading()
	{
		if (isShowing) return;

		isShowing = true;

		this.gameObject.SetActive(true);
	}
	public void HideLoading()
	{
		if (!isShowing) return;

		isShowing = false;
		this.gameObject.SetActive(false);
	}
}
