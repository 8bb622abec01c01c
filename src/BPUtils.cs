using UnityEngine;

public class BPUtils
{
	/// <summary>
	/// The active T in the scene, else an instance of the prefab at that Resources path.
	/// </summary>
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
