// A stand-in for the Unity engine: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space }

public record struct Vector3(float x, float y)
{
    public static Vector3 left => new(-1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f);
}

public static class Time { public static float timeScale = 1, deltaTime; }

public static class Mathf { public static float Max(float a, float b) => Math.Max(a, b); }

public static class Input
{
    public static bool GetKey(KeyCode key)
    {
        if (Console.IsInputRedirected) return Console.Read() == ' ';
        var down = false;
        while (Console.KeyAvailable) down |= Console.ReadKey(true).Key == ConsoleKey.Spacebar;
        return down;
    }
}

public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public Component[] components;

    public GameObject(string tag, params Component[] components)
    {
        this.tag = tag;
        this.components = components;
        foreach (var c in components) c.gameObject = this;
    }

    /// <summary>
    /// A missing component throws here, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
    public void SetActive(bool value) => activeSelf = value;
    public bool CompareTag(string tag) => this.tag == tag;

    public void SendMessage(string name, params object[] args)
    {
        // Only non-public methods are found, unlike Unity, which also calls public ones.
        foreach (var c in components)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static void Instantiate(GameObject original) => GameObject.scene.Add(
        new(original.tag, [.. original.components.Select(c => (Component)c.MemberwiseClone())])
        { transform = { position = original.transform.position } });

    /// <summary>
    /// Removes at once, unlike Unity, which destroys after the current frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Collision2D : Component { }

public class Transform { public Vector3 position, up = new(0, 1); }

public class Rigidbody2D : Component
{
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}
