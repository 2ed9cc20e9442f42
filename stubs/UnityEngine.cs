// Stand-in for the Unity engine: only the members that the scripts call, kept in memory.
// Objects start inactive, as before a scene loads; SetActive(true) sends OnEnable.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject
{
    static List<GameObject> all = new List<GameObject>();

    List<Component> components = new List<Component>();

    public string name;

    public bool activeSelf;

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    /// <summary>
    /// Turning an object off sends no OnDisable here, unlike Unity, which calls OnDisable on its
    /// scripts.
    /// </summary>
    public void SetActive(bool value)
    {
        bool wasActive = activeSelf;
        activeSelf = value;
        if (value && !wasActive)
        {
            SendMessage("OnEnable");
        }
    }

    public void SendMessage(string methodName)
    {
        foreach (Component component in components.ToArray())
        {
            component.GetType().GetMethod(methodName, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public static GameObject Find(string name)
    {
        return all.FindLast(o => o.name == name && o.activeSelf);
    }

    /// <summary>
    /// Adding a component sends neither Awake nor OnEnable here. Unity calls Awake at once, and
    /// also OnEnable when the object is active.
    /// </summary>
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component
    {
        return (T)components.Find(c => c is T);
    }
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component
    {
        return gameObject.GetComponent<T>();
    }
}

public class MonoBehaviour : Component
{
}

public static class PlayerPrefs
{
    static Dictionary<string, object> values = new Dictionary<string, object>();

    static T Get<T>(string key, T missing)
    {
        return values.TryGetValue(key, out object value) && value is T found ? found : missing;
    }

    public static bool HasKey(string key)
    {
        return values.ContainsKey(key);
    }

    public static int GetInt(string key)
    {
        return Get(key, 0);
    }

    public static float GetFloat(string key)
    {
        return Get(key, 0f);
    }

    public static string GetString(string key)
    {
        return Get(key, "");
    }

    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }

    public static void SetFloat(string key, float value)
    {
        values[key] = value;
    }

    public static void SetString(string key, string value)
    {
        values[key] = value;
    }
}

public static class Time
{
    public static float timeScale = 1f;
}

public static class AudioListener
{
    public static bool pause;
}

public static class Application
{
    public static string loadedLevelName = "";

    /// <summary>
    /// This only records the name. Unity's LoadLevel replaces the scene and destroys its objects.
    /// </summary>
    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
    }
}

public static class Random
{
    static System.Random random = new System.Random();

    public static int Range(int min, int max)
    {
        return random.Next(min, max);
    }
}
