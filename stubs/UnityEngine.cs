// Stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Quaternion
{
}

public enum ForceMode
{
    Acceleration
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 forward = Vector3.UnitZ;
}

public class Object
{
    public string name;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new(original.name);
        copy.transform = new() { position = position, rotation = rotation };
        copy.components = original.components.ConvertAll(component => (Component)component.MemberwiseClone());
        copy.components.ForEach(component => component.gameObject = copy);
        return copy;
    }
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject FindGameObjectWithTag(string tag) => all.Find(gameObject => gameObject.tag == tag);
}

public class Component : Object
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Unity runs the routine at once up to its first yield, but this stub only queues it, and its
    /// first MoveNext waits for Time.Step.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => Time.coroutines.Add(routine);
}

public class WaitForSeconds(float seconds)
{
    public float end = Time.time + seconds;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    /// <summary>
    /// This stub never applies gravity or moves the body, unlike Unity's physics.
    /// </summary>
    public bool useGravity = true;

    public void AddForce(Vector3 force, ForceMode mode) => velocity += force * Time.fixedDeltaTime;
}

public static class Debug
{
    public static void LogError(object message) => System.Console.Error.WriteLine(message);
}

public static class Time
{
    public static float fixedDeltaTime = 0.02f;
    public static float time;
    public static List<IEnumerator> coroutines = new();

    public static void Step()
    {
        coroutines.RemoveAll(coroutine => (coroutine.Current is not WaitForSeconds wait || wait.end <= time) && !coroutine.MoveNext());
        time += fixedDeltaTime;
    }
}
