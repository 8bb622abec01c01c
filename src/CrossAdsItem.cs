/*
 * Fills one ad row's title, description and icon from an AdsItem, and on click passes the row's
 * stored index back through the given callback.
 */
using UnityEngine;
public delegate void OnItemClick (int Index);
public class CrossAdsItem : MonoBehaviour {

	public UITexture icon;
	public UILabel title, description;

	OnItemClick onClickDel;
	int index;
	public void SetAdapter(AdsItem adsItem, OnItemClick onClickDel, int index){
		this.onClickDel = onClickDel;
		title.text = adsItem.adsTitle;
		description.text = adsItem.adsDescription;
		this.index = index;

		StartCoroutine( BPNetworkUtils.DownloadImage(icon, adsItem.adsIconUrl));
	}

	public void OnButtonClick()
	{
		if(onClickDel!=null)
		{
			onClickDel(index);
		}
	}
}
