/*
 * Launches this rigidbody straight up at höjd, replacing its whole velocity, when it hits
 * something tagged Studsplatta.
 */
using UnityEngine;

public class Studsplatta : MonoBehaviour
{
    private Rigidbody2D rb;
    public float höjd;


    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.transform.CompareTag("Studsplatta"))
        {
            rb.velocity = Vector2.up * höjd;
        }
    }
}
