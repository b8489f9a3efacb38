/*
 * Smoothly follows the target in x and y with SmoothDamp each physics step, keeping the camera's
 * own z depth.
 */
using UnityEngine;

public class Kamerarörelse : MonoBehaviour
{
    public Transform target;
    public float smoothTid = 0.15f;

    Vector3 velocity = Vector3.zero;

    private void FixedUpdate()
    {
        Vector3 newPosition = target.position;
        newPosition.z = gameObject.transform.position.z;

        gameObject.transform.position = Vector3.SmoothDamp(gameObject.transform.position, newPosition, ref velocity, smoothTid);
    }
}
