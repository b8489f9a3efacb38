// Stands in for Unity's UnityEngine.SceneManagement: the build's scenes are methods that the start fills.
namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    public static Action[] scenes;
    static int active, next = -1;

    public static Scene GetActiveScene() => new(active);

    public static void LoadScene(int i)
    {
        if (i >= 0 && i < scenes.Length)
        {
            next = i;
        }
    }

    internal static void Load()
    {
        if (next >= 0)
        {
            GameObject.all.Clear();
            Engine.touching.Clear();
            active = next;
            next = -1;
            scenes[active]();
            Engine.Send("Start");
        }
    }
}
