/*
 * Moves the player's Rigidbody2D from horizontal axis input each physics step, and jumps on an
 * up-arrow press only while grounded.
 */
using UnityEngine;

public class Flytta : MonoBehaviour
{
    public float hastighet;
    public float hoppa;
    private float moveInput;

    private Rigidbody2D rb;

    private bool marknivå;
    private bool hopp;
    public Transform markkontroll;
    public float kontrollradie;
    public LayerMask vadÄrMarknivå;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    /// <summary>
    /// The press is kept with OR so one caught between physics steps isn't lost, and FixedUpdate
    /// clears it afterwards.
    /// </summary>
    void Update() => hopp |= Input.GetKeyDown(KeyCode.UpArrow);

    void FixedUpdate()
    {
        marknivå = Physics2D.OverlapCircle(markkontroll.position, kontrollradie, vadÄrMarknivå);

        moveInput = Input.GetAxis("Horizontal");

        rb.velocity = new Vector2(moveInput * hastighet, rb.velocity.y);

        if(hopp && marknivå == true)
        {
            rb.velocity = Vector2.up * hoppa;
        }
        hopp = false;
    }
}
