using UnityEngine;
using DG.Tweening;
using SimpleJSON;

/// <summary>
/// Empty behaviour; Start and Update do nothing.
/// </summary>
public class BPTweeter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
