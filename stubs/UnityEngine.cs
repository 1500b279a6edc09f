// Stand-in for the Unity engine: what the scripts use, and a frame loop.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Time { public static float time, deltaTime, timeScale = 1; }

public class WaitForSeconds
{
    public float end;
    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public class GameObject
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public bool CompareTag(string other) => tag == other;
    public void SetActive(bool value) => activeSelf = value;
}

public class Transform
{
    public Vector3 localPosition, eulerAngles;
    public void Rotate(Vector3 angles) => eulerAngles += angles;
}

public class Component
{
    public static List<Component> all = new();
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;

    public Component()
    {
        all.Add(this);
        SendMessage("Awake");
    }

    public T GetComponent<T>() where T : Component => (T)all.Find(c => c is T && c.gameObject == gameObject);

    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Collider : Component { }

public class Renderer : Component
{
    public Material material = new();
    /// <summary>
    /// This is the same object as material, unlike Unity, where reading material gives the renderer
    /// its own copy.
    /// </summary>
    public Material sharedMaterial => material;
}

public class Material
{
    public Shader shader = new();
    public Vector2 offset;
    /// <summary>
    /// The name is ignored and one offset is kept, unlike Unity, which offsets the named texture
    /// property.
    /// </summary>
    public void SetTextureOffset(string name, Vector2 value) => offset = value;
}

public class Shader { public bool isSupported = true; }

public class MonoBehaviour : Component
{
    bool started;
    List<IEnumerator> routines = new();

    public static void print(object message) => System.Console.WriteLine(message);

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) routines.Add(routine);
    }

    public static void Tick(float deltaTime)
    {
        Time.time += Time.deltaTime = deltaTime * Time.timeScale;
        foreach (MonoBehaviour behaviour in all.FindAll(c => c is MonoBehaviour)) behaviour.Frame();
    }

    void Frame()
    {
        if (!started) SendMessage("Start");
        started = true;
        SendMessage("Update");
        foreach (var routine in routines.ToArray())
            if (!(routine.Current is WaitForSeconds wait && wait.end > Time.time) && !routine.MoveNext()) routines.Remove(routine);
    }
}
