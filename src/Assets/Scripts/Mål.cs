/*
 * Any collision loads the next scene in build order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Mål : MonoBehaviour
{
    private void OnCollisionEnter2D(Collision2D col)
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
