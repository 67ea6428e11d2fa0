// A plain stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public class SerializeField : Attribute { }
public class GameObject
{
    public string tag = "Untagged";
    public bool activeSelf = true;
    public Vector2 position = new(0, 0);
    public MonoBehaviour[] components;
    /// <summary>
    /// Start runs here at construction, while Unity delays it until just before the object's first
    /// Update.
    /// </summary>
    public GameObject(params MonoBehaviour[] components) { this.components = components; foreach (var c in components) c.gameObject = this; SendMessage("Awake"); SendMessage("Start"); }
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Only non-public methods are found here, while Unity's SendMessage also calls public ones.
    /// </summary>
    public void SendMessage(string method) { foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null); }
}
public class MonoBehaviour
{
    public static List<GameObject> Scene = new();
    static float time;
    static List<(float due, Action act)> timers = new();
    bool cancelled;
    public GameObject gameObject;
    public GameObject transform => gameObject;
    public static implicit operator bool(MonoBehaviour m) => m is not null;
    public void Set(string field, object value) => GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, value);
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public static void Destroy(GameObject g, float delay) => timers.Add((time + delay, () => Scene.Remove(g)));
    public static void Instantiate(GameObject prefab, Vector2 position, Quaternion rotation) => Scene.Add(new GameObject(prefab.components.Select(c => (MonoBehaviour)c.MemberwiseClone()).ToArray()) { position = position });
    public void InvokeRepeating(string method, float delay, float rate) => timers.Add((time + delay, () => { if (!cancelled) { gameObject.SendMessage(method); InvokeRepeating(method, rate, rate); } }));
    /// <summary>
    /// The method name is ignored, so every repeating invoke on this component stops, while Unity
    /// cancels only the named one.
    /// </summary>
    public void CancelInvoke(string method) => cancelled = true;
    public static void Run(float seconds)
    {
        for (var end = time + seconds; time < end;)
        {
            time += 0.125f;
            foreach (var t in timers.Where(t => t.due <= time).ToList()) { timers.Remove(t); t.act(); }
            foreach (var g in Scene.ToList()) g.SendMessage("Update");
        }
    }
}
public class AudioClip { public float length; }
public class AudioSource : MonoBehaviour { public void PlayOneShot(AudioClip clip, float volume) { } }
public record Vector2(float x, float y);
public record Vector3(float x, float y, float z = 0) : Vector2(x, y);
public enum Quaternion { identity }
public static class Random { public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
