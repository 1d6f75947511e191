// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Unity destroys a component passed here, but this stub leaves it in place.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.live.Remove(obj as GameObject);
    /// <summary>
    /// Unity clones the original; this stub returns a new empty object.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => new();
    public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
}

public class GameObject : Object
{
    public static List<GameObject> live = new();
    internal bool kept;
    internal List<Component> components = new();
    public Transform transform;
    public GameObject() { transform = AddComponent<Transform>(); live.Add(this); }
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public static GameObject Find(string name) => live.Find(o => o.name == name);
    public void SendMessage(string methodName) { if (live.Contains(this)) foreach (var c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null); }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Searches only this object, while Unity also searches its children.
    /// </summary>
    public T GetComponentInChildren<T>() => GetComponent<T>();
}

public class MonoBehaviour : Component;
public class Collider : Component;
public class SpriteRenderer : Component { public bool flipX; }
public class Animator : Component { public void SetFloat(string name, float value) { } }

public class Transform : Component
{
    public Vector3 position, forward = Vector3.forward, right = Vector3.right;
    public Vector3 InverseTransformPoint(Vector3 position) => position - this.position;
}

public class RectTransform : Transform { public Rect rect; }

public class Camera : Component
{
    public static Camera main;
    /// <summary>
    /// In Unity, main is the enabled camera tagged MainCamera; here it is the last camera built.
    /// </summary>
    public Camera() => main = this;
    public Vector3 WorldToScreenPoint(Vector3 position) => (position - transform.position) * 100 + new Vector3(400, 300, 0);
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static readonly Vector3 forward = new(0, 0, 1), right = new(1, 0, 0);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public void Normalize() { if (magnitude > 0) this = this * (1 / magnitude); }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Rect(float x, float y, float width, float height)
{
    public bool Contains(Vector3 point) => x <= point.x && point.x < x + width && y <= point.y && point.y < y + height;
}

public enum KeyCode { Return = 13, Escape = 27 }

public static class Input
{
    public static string[] words = [];
    public static float GetAxis(string axisName) => words.Contains(axisName) ? 1 : words.Contains("-" + axisName) ? -1 : 0;
    public static bool GetKeyUp(KeyCode key) => words.Contains(key.ToString());
}

/// <summary>
/// Fixed at 0.1 seconds, whereas Unity's value changes every frame.
/// </summary>
public static class Time { public const float deltaTime = 0.1f; }
public static class Mathf { public static float Clamp01(float value) => Math.Clamp(value, 0, 1); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void Quit() => Environment.Exit(0); }

public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
