/*
 * Menu button handlers that load the next or previous scene by build index, or quit the
 * application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Huvudmeny : MonoBehaviour
{
   public void Spela()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void Avsluta()
    {
        Application.Quit();
    }

    public void SpelaOm()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
    }

}
