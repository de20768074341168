// Stands in for the Unity engine, which can't run here, and draws nothing.
namespace UnityEngine;

public class Object
{
    /// <summary>
    /// The rotation argument is ignored, unlike Unity, which gives the copy that rotation.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3? position = null, Quaternion rotation = default)
    {
        GameObject copy = new() { transform = { position = position ?? original.transform.position } };
        foreach (var component in original.components) copy.AddComponent((Component)component.MemberwiseClone());
        Application.scene.Add(copy);
        return copy;
    }
    /// <summary>
    /// Removes the object from the scene at once, whereas Unity destroys it only after the current
    /// frame's updates.
    /// </summary>
    public static void Destroy(GameObject gameObject) => Application.scene.Remove(gameObject);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    public Transform transform = new();
    public List<Component> components = new();
    public T AddComponent<T>(T component = null) where T : Component, new() { (component ??= new()).gameObject = this; components.Add(component); return component; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Transform { public Vector3 position; }
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float scale) => new(a.x * scale, a.y * scale, a.z * scale);
    public override string ToString() => $"({x}, {y}, {z})";
}

/// <summary>
/// Euler returns the default value whatever the angles, unlike Unity, which builds the matching
/// rotation.
/// </summary>
public struct Quaternion { public static Quaternion Euler(float x, float y, float z) => default; }
public record struct Ray(Vector3 direction);

public class Camera
{
    public static Camera main = new();
    // Looks along +z at 800 by 600 pixels 519.6 away: a 60° vertical field of view.
    public Ray ScreenPointToRay(Vector3 pixel)
    {
        var direction = System.Numerics.Vector3.Normalize(new(pixel.x - 400, pixel.y - 300, 519.6f));
        return new(new(direction.X, direction.Y, direction.Z));
    }
}

// Mass 1, no gravity; a force acts for one 0.02 s step (Unity's default force mode).
public class Rigidbody : Component
{
    Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * 0.02f;
    void Update() => transform.position += velocity * Time.deltaTime;
}

public enum KeyCode { Escape }
public static class Input
{
    public static Vector3 mousePosition;
    public static object pressed;
    public static bool GetMouseButtonDown(int button) => Equals(pressed, button);
    public static bool GetKeyDown(KeyCode key) => Equals(pressed, key);
}

public static class Time { public static float deltaTime; }
public static class Random { public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive); }
public class SerializeField : Attribute { }
public class ScriptableObject : Object { }
public class Texture2D : Object { }

public static class Application
{
    public static List<GameObject> scene;
    public static bool isQuitting;
    static HashSet<Component> started = new();
    public static void Quit() => isQuitting = true;

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var component in scene.ToList().SelectMany(item => item.components))
            foreach (var method in started.Add(component) ? new[] { "Start", "Update" } : ["Update"])
                component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        Input.pressed = null;
    }
}
