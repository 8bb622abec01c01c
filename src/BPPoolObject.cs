/*
 * Caches its transform once, then runs the overridable ResetAll on each re-enable.
 */
using UnityEngine;

public class BPPoolObject : MonoBehaviour {

    protected Transform myTransform;

    void Awake(){

        myTransform = transform;
    }

    void OnEnable()
    {
        ResetAll();
    }

    public virtual void ResetAll()
    {
    }
}
