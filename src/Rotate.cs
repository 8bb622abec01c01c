using UnityEngine;


public class Rotate : MonoBehaviour {

    public float speed;//控制速度

    private Transform trans;
    private Vector3 rotation;

	// Use this for initialization
	void Start () {
        trans = transform;
        // Angles are kept in a field so they add up over frames instead of being re-read from the
        // quaternion.
        rotation = trans.localRotation.eulerAngles;
    }
	
	// Update is called once per frame
	void Update ()
	{
	    // speed is in degrees per second, so 90 gives a quarter turn each second.
	    rotation.z -= Time.deltaTime * speed;
	    trans.localRotation = Quaternion.Euler(rotation);
	}
}
