// Stands in for Unity's UnityEngine: only what the scripts call, and the engine's loop.
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class SerializeField : Attribute;

public class MonoBehaviour : Component;

public class Collider2D : Component;

public enum KeyCode { None, UpArrow }

public class Object
{
    /// <summary>
    /// Removal happens at once here, while Unity destroys at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject g) => GameObject.all.Remove(g);
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject
{
    public static List<GameObject> all = [];
    public string tag = "Untagged";
    public int layer;
    public Transform transform;
    List<Component> components = [];

    public GameObject()
    {
        all.Add(this);
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T t = new() { gameObject = this };
        components.Add(t);
        return t;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    internal static List<T> All<T>(GameObject only = null) => (only?.components ?? all.SelectMany(g => g.components)).OfType<T>().ToList();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Transform : Component
{
    Transform parent;
    Vector3 local;

    public Vector3 position
    {
        get => parent ? parent.position + local : local;
        set => local = parent ? value - parent.position : value;
    }

    public void SetParent(Transform p)
    {
        Vector3 world = position;
        parent = p;
        position = world;
    }
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collision2D
{
    public Collider2D collider;
    public Transform transform => collider.transform;
    public GameObject gameObject => collider.gameObject;
}

public struct LayerMask
{
    public int value;
}

public static class Physics2D
{
    public static Collider2D OverlapCircle(Vector2 p, float r, LayerMask mask) => GameObject.All<Collider2D>().FirstOrDefault(c =>
    {
        Vector3 d = c.transform.position - p;
        float x = MathF.Max(MathF.Abs(d.x) - 0.5f, 0), y = MathF.Max(MathF.Abs(d.y) - 0.5f, 0);
        return (mask.value >> c.gameObject.layer & 1) == 1 && x * x + y * y <= r * r;
    });
}

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 zero => new();
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
    public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

    public static Vector3 MoveTowards(Vector3 from, Vector3 to, float step)
    {
        Vector3 d = to - from;
        float length = MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        return length <= step ? to : from + d * (step / length);
    }

    public static Vector3 SmoothDamp(Vector3 from, Vector3 to, ref Vector3 velocity, float smoothTime)
    {
        // Unlike Unity's damped spring, this sets velocity to the gap divided by smoothTime and
        // moves by it for one deltaTime.
        velocity = (to - from) * (1 / smoothTime);
        return from + velocity * Time.deltaTime;
    }
}

public static class Input
{
    public static float horizontal;
    public static KeyCode down;
    /// <summary>
    /// The axis name is ignored, and the value comes without Unity's smoothing.
    /// </summary>
    public static float GetAxis(string axis) => horizontal;
    public static bool GetKeyDown(KeyCode key) => key == down;
}

public static class Time
{
    public static float time, deltaTime = 0.02f;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public static class Engine
{
    internal static HashSet<(Collider2D, Collider2D)> touching = [];

    public static void Frame()
    {
        Send("FixedUpdate");
        foreach (Rigidbody2D r in GameObject.All<Rigidbody2D>())
        {
            // Bodies here move only by their velocity, with no gravity and no push-back from
            // colliders, unlike Unity's Rigidbody2D.
            r.transform.position += r.velocity * Time.deltaTime;
        }
        List<Collider2D> cs = GameObject.All<Collider2D>();
        HashSet<(Collider2D, Collider2D)> now = [];
        foreach (Collider2D a in cs)
        {
            foreach (Collider2D b in cs)
            {
                Vector3 d = a.transform.position - b.transform.position;
                if (a != b && (a.GetComponent<Rigidbody2D>() || b.GetComponent<Rigidbody2D>()) && MathF.Abs(d.x) <= 1 && MathF.Abs(d.y) <= 1)
                {
                    now.Add((a, b));
                }
            }
        }
        foreach ((Collider2D a, Collider2D b) in now.Except(touching))
        {
            Hit(a, b, "Enter");
        }
        foreach ((Collider2D a, Collider2D b) in touching.Except(now))
        {
            Hit(a, b, "Exit");
        }
        touching = now;
        Send("Update");
        Time.time += Time.deltaTime;
        SceneManager.Load();
    }

    static void Hit(Collider2D a, Collider2D b, string phase)
    {
        // Every touching pair gets both the collision and the trigger message, where Unity sends
        // one or the other by the collider's isTrigger.
        Send("OnCollision" + phase + "2D", a.gameObject, new Collision2D { collider = b });
        Send("OnTrigger" + phase + "2D", a.gameObject, b);
    }

    public static void Send(string message, GameObject to = null, params object[] args)
    {
        foreach (MonoBehaviour m in GameObject.All<MonoBehaviour>(to))
        {
            m.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.GetTypeArray(args))?.Invoke(m, args);
        }
    }
}
