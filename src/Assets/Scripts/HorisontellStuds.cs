/*
 * Knocks this rigidbody leftward at speed längd, dropping vertical velocity, when it hits
 * something tagged HorisontellStuds.
 */
using UnityEngine;

public class HorisontellStuds : MonoBehaviour
{

    private Rigidbody2D rb;
    public float längd;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.transform.CompareTag("HorisontellStuds"))
        {
            rb.velocity = new Vector2(-längd,0f);
        }
    }
}
