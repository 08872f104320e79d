/*
 * Destroys its own game object DestroyIn seconds after Start runs.
 */
using UnityEngine;

public class ObjectDestroyer : MonoBehaviour
{
    public float DestroyIn;
    void Start ()
    {
        Destroy(gameObject, DestroyIn);
    }
	
	void Update ()
    {
	    	    
	}
}
