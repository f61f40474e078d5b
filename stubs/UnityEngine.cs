// Stand-in for the Unity engine: one scene of game objects, messages sent by reflection, sights and sounds printed.
using System.Reflection;
namespace UnityEngine;

public class SerializeField : Attribute { }
public struct Quaternion { public static Quaternion identity; }
public struct Vector3 { }
public class Transform { public Vector3 position; }
public class Sprite : Object { }
public class AudioClip : Object { }

public class Object
{
    public string name;

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Console.WriteLine($"{original.name} appears");

    /// <summary>
    /// Removed from the scene at once here, unlike Unity, which destroys it after the current
    /// Update loop.
    /// </summary>
    public static void Destroy(GameObject gameObject)
    {
        Console.WriteLine($"{gameObject.name} gone");
        GameObject.scene.Remove(gameObject);
    }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<MonoBehaviour> components = new();
    public Transform transform = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A missing receiver is skipped silently here; Unity logs an error by default.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class SpriteRenderer : MonoBehaviour { public Sprite sprite; }

public class AudioSource : MonoBehaviour
{
    public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine($"Sound {clip.name}");
}
