// Stand-in for the Unity engine.
global using System.Numerics;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Collider { public string tag; }
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
/// <summary>
/// The fixed seed gives the same sequence on every run, unlike Unity, whose seed differs between
/// runs.
/// </summary>
public static class Random { static System.Random random = new(1); public static float Range(float min, float max) => min + random.NextSingle() * (max - min); }

public class GameObject : List<MonoBehaviour>
{
    public static List<GameObject> scene = new();
    static List<IEnumerator> coroutines = new();
    public string tag; public Vector3 position; public Quaternion rotation;
    public void SendMessage(string name, params object[] args)
    {
        foreach (var script in this)
            if (script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, args) is IEnumerator coroutine && coroutine.MoveNext())
                coroutines.Add(coroutine);
    }
    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds;
        scene.ForEach(gameObject => gameObject.SendMessage("Update"));
        foreach (var coroutine in coroutines)
            if ((((WaitForSeconds)coroutine.Current).seconds -= seconds) <= 0)
                coroutine.MoveNext();
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public GameObject transform => gameObject;
    public void StartCoroutine(string name) => gameObject.SendMessage(name);
    /// <summary>
    /// Removal here is immediate, unlike Unity, which destroys the object at the end of the current
    /// frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag, position = position, rotation = rotation };
        copy.AddRange(original.ConvertAll(script => (MonoBehaviour)script.MemberwiseClone()));
        copy.ForEach(script => script.gameObject = copy);
        GameObject.scene.Add(copy);
        copy.SendMessage("Start");
        return copy;
    }
}
