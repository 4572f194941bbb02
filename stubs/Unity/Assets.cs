// Stand-in for Unity's ScriptableObject, AudioClip, Sprite, Shader and Material.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class ScriptableObject : Object
{
    public static T CreateInstance<T>() where T : ScriptableObject
    {
        var instance = (T)Activator.CreateInstance(typeof(T), true);
        PlayerLoop.Call(instance, "Awake");
        PlayerLoop.Call(instance, "OnEnable");
        return instance;
    }
}

public class AudioClip : Object { }
public class Sprite : Object { }

public sealed class Shader : Object
{
    static readonly Dictionary<string, Shader> shaders = [];
    Shader() { }
    /// <summary>
    /// An unknown name makes and caches a new Shader, so Find never gives null, unlike Unity, which
    /// returns null for a name no shader has.
    /// </summary>
    public static Shader Find(string name) => shaders.TryGetValue(name, out var s) ? s : shaders[name] = new Shader { name = name };
}

public class Material : Object
{
    readonly Dictionary<string, float> floats = [];
    public Shader shader { get; set; }
    public int renderQueue { get; set; } = 2000;

    public Material(Shader shader)
    {
        this.shader = shader;
        name = shader ? shader.name : "";
    }

    public Material(Material source)
    {
        (shader, renderQueue, floats) = (source.shader, source.renderQueue, new(source.floats));
        name = source.name + " (Instance)";
    }

    public void SetFloat(string name, float value) => floats[name] = value;
    public float GetFloat(string name) => floats.GetValueOrDefault(name);
}
