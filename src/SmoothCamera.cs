/*
 * On each physics step, eases the camera toward its target over roughly dampTime seconds, and does
 * nothing while no target is set.
 */
using UnityEngine;

public class SmoothCamera : MonoBehaviour
{

    public Transform target;

    public float dampTime = 0.15f;
    private Vector3 velocity = Vector3.zero;


    void FixedUpdate()
    {
        if (target)
        {
            // Only point.z is read from this point. It gives the depth at which the viewport
            // center is projected back into world space.
            Vector3 point = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
            Vector3 delta = target.position - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, 0.5f, point.z));
            Vector3 destination = transform.position + delta;
            // SmoothDamp carries velocity from one call to the next, so velocity must stay a
            // field.
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }
    }
}
