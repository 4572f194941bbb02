// Stand-in for Unity's small components: they keep what is set on them.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine;

public class Animator : Behaviour
{
    public readonly List<int> triggers = [];
    readonly Dictionary<int, object> values = [];

    /// <summary>
    /// On modern .NET, string.GetHashCode varies from one process to the next, so these ids can
    /// change between runs, unlike Unity's stable hashes.
    /// </summary>
    public static int StringToHash(string name) => name.GetHashCode();
    T Get<T>(int id) => values.TryGetValue(id, out var v) && v is T t ? t : default;
    public void SetTrigger(int id) => triggers.Add(id);
    public void SetBool(int id, bool value) => values[id] = value;
    public bool GetBool(int id) => Get<bool>(id);
    public void SetFloat(int id, float value) => values[id] = value;
    public float GetFloat(int id) => Get<float>(id);
    public void SetInteger(string name, int value) => values[StringToHash(name)] = value;
    public int GetInteger(string name) => Get<int>(StringToHash(name));
}

public class AudioSource : Behaviour
{
    public readonly List<AudioClip> playedClips = [];
    public void PlayOneShot(AudioClip clip) => playedClips.Add(clip);
}

public class CanvasGroup : Component
{
    [field: SerializeField] public float alpha { get; set; } = 1f;
    [field: SerializeField] public bool interactable { get; set; } = true;
    [field: SerializeField] public bool blocksRaycasts { get; set; } = true;
}

public class ParticleSystem : Component
{
    public bool isPlaying { get; private set; }
    /// <summary>
    /// Nothing ever sets isPlaying back to false, unlike Unity, where it turns false once the
    /// system has finished.
    /// </summary>
    public void Play() => isPlaying = true;
}

public class Renderer : Component
{
    bool instanced;
    public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

    // The first read makes the renderer's own copy.
    [field: SerializeField]
    public Material material
    {
        get
        {
            if (!instanced) material = field ? new Material(field) : new Material((Shader)null);
            return field;
        }
        set => (field, instanced) = (value, true);
    }
}
