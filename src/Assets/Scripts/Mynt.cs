/*
 * Any trigger entry counts one coin in AntalMynt and removes this coin.
 */
using UnityEngine;

public class Mynt : MonoBehaviour
{

    private void OnTriggerEnter2D(Collider2D col)
    {
        AntalMynt.antalMynt++;
        Destroy(gameObject);
    }
}
