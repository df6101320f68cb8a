// Plain stand-in for the Unity engine: the members the scripts call, messages and the frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Every component sits in one static list, and AddComponent, SetActive and Frame send messages to
/// it by reflection.
/// </summary>
public class GameObject
{
    internal static readonly List<Component> all = new();
    public string name;
    public int layer;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        all.Add(component);
        if (activeSelf) { component.Send("Awake"); component.Send("OnEnable"); }
        return component;
    }

    public void SetActive(bool value)
    {
        if (value == activeSelf) return;
        activeSelf = value;
        // Activation sends only OnEnable, so components added while inactive never get Awake,
        // whereas Unity sends Awake on first activation.
        foreach (var component in all.FindAll(c => c.gameObject == this)) component.Send(value ? "OnEnable" : "OnDisable");
    }

    // One frame: Update on each behaviour active at its turn, then the key goes.
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var component in all.ToArray()) if (component.gameObject.activeSelf) component.Send("Update");
        Input.pressed = null;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => GameObject.all.Find(c => c.gameObject == gameObject && c is T) as T;
    /// <summary>
    /// Only non-public methods are found here, whereas Unity also calls public message methods.
    /// </summary>
    internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Transform : Component { public Transform parent; public Vector3 localScale = Vector3.one; }

public class Renderer : Component { public Material material = new(); }

public class Material { public Color color; }

public struct Vector3
{
    public static readonly Vector3 zero = default, one = new(1, 1, 1);
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 v, Vector3 w) => new(v.x + w.x, v.y + w.y, v.z + w.z);
}

public struct Color { public float r, g, b, a; }

public struct GradientColorKey { public Color color; public float time; }

public class Gradient
{
    public GradientColorKey[] colorKeys;
    // As in fixed mode: the colour of the first key at or after the time.
    public Color Evaluate(float time) => Array.Find(colorKeys, key => key.time >= time).color;
}

public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public enum KeyCode { Escape }

public static class Input { public static KeyCode? pressed; public static bool GetKeyDown(KeyCode key) => pressed == key; }

public static class Application { public static event Action quitting; public static void Quit() => quitting?.Invoke(); }

public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }

public class ExecuteInEditMode : Attribute { }
