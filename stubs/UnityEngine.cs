// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public struct Quaternion { }
public class Transform { public Vector3 position; public Quaternion rotation; }
public record Collision2D(GameObject gameObject);

public class GameObject(string name)
{
    public string name = name, tag = "Untagged";
    public Transform transform = new();
    public List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal Component CopyTo(GameObject copy) { var c = (Component)MemberwiseClone(); c.gameObject = copy; return c; }
}
public class Rigidbody2D : Component { public Vector2 velocity; }
public class BoxCollider2D : Component { public Vector2 size = new(1, 1); }

public class MonoBehaviour : Component
{
    internal bool started;
    /// <summary>
    /// Returns nothing, unlike Unity, whose Instantiate returns the clone.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { tag = original.tag, transform = new() { position = position, rotation = rotation } };
        copy.components = original.components.ConvertAll(c => c.CopyTo(copy));
        Engine.objects.Add(copy);
    }
    /// <summary>
    /// Removes the object at once, while Unity's Destroy waits until the end of the current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Input { public static bool anyKeyDown; }

public static class Engine
{
    public static List<GameObject> objects = new();
    public static Action<string> load;

    static void Call(MonoBehaviour s, string method, params object[] args) =>
        s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, args);

    public static void Tick()
    {
        foreach (var o in objects.ToArray().Where(objects.Contains))
        {
            var scripts = o.components.OfType<MonoBehaviour>();
            foreach (var s in scripts)
            {
                if (!s.started) Call(s, "Start");
                s.started = true;
                Call(s, "Update");
            }
            var rb = o.GetComponent<Rigidbody2D>();
            if (rb == null) continue;
            var t = o.transform;
            rb.velocity.y -= 9.81f * .02f;
            t.position.x += rb.velocity.x * .02f;
            t.position.y += rb.velocity.y * .02f;
            foreach (var b in objects.ToArray().Where(objects.Contains))
            {
                var q = b.transform.position;
                if (b == o || b.GetComponent<BoxCollider2D>() == null
                    || Math.Abs(q.x - t.position.x) >= 1 || Math.Abs(q.y - t.position.y) >= 1) continue;
                if (rb.velocity.y < 0 && t.position.y > q.y) (t.position.y, rb.velocity.y) = (q.y + 1, 0);
                else foreach (var s in scripts) Call(s, "OnCollisionEnter2D", new Collision2D(b));
            }
        }
    }
}
