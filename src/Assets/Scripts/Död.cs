/*
 * Teleports any colliding object tagged Player back to the Spawn transform's position.
 */
using UnityEngine;

public class Död : MonoBehaviour
{
    [SerializeField] private Transform Spawn;

    private void OnCollisionEnter2D(Collision2D col)
    {

        if (col.transform.CompareTag("Player"))
        {
            col.transform.position = Spawn.position;
        }
    }

}
