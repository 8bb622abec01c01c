// Stand-in for NGUI's UILabel and UITexture widgets: the fields the scripts set, drawn nowhere.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}
