/*
 * Moves by hastighet per second only while touched, and parents the colliding Player to it so the
 * player rides along.
 */
using UnityEngine;

public class FlyttbarMark : MonoBehaviour
{
    public Vector3 hastighet;
    private bool förflyttning;

    void OnCollisionEnter2D(Collision2D kontakt)
    {

        if (kontakt.gameObject.tag == "Player")
        {
            förflyttning = true;
            kontakt.collider.transform.SetParent(transform);
        }
    }

    private void OnCollisionExit2D(Collision2D kontakt)
    {
        // Any object that stops touching is unparented, and movement stops.
        kontakt.collider.transform.SetParent(null);
        förflyttning = false;
    }

    void FixedUpdate()
    {
        if (förflyttning)
        {
            transform.position += hastighet * Time.deltaTime;
        }
    }
    }
