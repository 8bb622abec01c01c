using UnityEngine;

public class BPUtils
{
	public static T FindOrLoadResource<T>(string path) where T : Component
	{
		T found = Object.FindObjectOfType<T>();
		if (found == null)
		{
			found = Object.Instantiate(Resources.Load<T>(path));
		}
		return found;
	}
}
