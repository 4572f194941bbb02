// Stand-in for Unity's GameObject, Component, Behaviour and Transforms (positions ignore rotation and scale).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace UnityEngine;

public sealed class GameObject : Object
{
    internal static readonly List<GameObject> all = [];
    internal readonly List<Component> components = [];
    bool dying;

    public GameObject(string name = "New Game Object", params Type[] components)
    {
        this.name = name;
        all.Add(this);
        AddRaw(typeof(Transform));
        foreach (var type in components) AddComponent(type);
    }

    public Transform transform => (Transform)components[0];
    public bool activeSelf { get; internal set; } = true;
    public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent?.gameObject.activeInHierarchy ?? true);

    public void SetActive(bool value)
    {
        if (activeSelf == value || destroyed) return;
        activeSelf = value;
        Refresh();
    }

    internal void Refresh() { foreach (var b in GetComponentsInChildren<MonoBehaviour>(true)) b.Refresh(); }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        foreach (RequireComponentAttribute r in type.GetCustomAttributes(typeof(RequireComponentAttribute), true))
            if (!components.Any(r.requiredComponent.IsInstanceOfType)) AddComponent(r.requiredComponent);
        if (typeof(Transform).IsAssignableFrom(type))
        {
            if (!type.IsInstanceOfType(transform)) transform.MoveTo((Transform)AddRaw(type, 0));
            return transform;
        }
        var component = AddRaw(type);
        if (component is MonoBehaviour b) b.Refresh();
        return component;
    }

    // Without lifecycle calls; index 0 replaces the Transform.
    internal Component AddRaw(Type type, int index = -1)
    {
        var component = (Component)Activator.CreateInstance(type, true);
        component.gameObject = this;
        if (index < 0) components.Add(component);
        else components[index] = component;
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => SelfAndDescendants(includeInactive).SelectMany(go => go.components.OfType<T>()).ToArray();

    public T GetComponentInParent<T>() => GetComponent<T>() is T found ? found : transform.parent is { } p ? p.gameObject.GetComponentInParent<T>() : default;

    List<GameObject> SelfAndDescendants(bool includeInactive) =>
        !includeInactive && !activeInHierarchy ? [] : [this, .. transform.children.ToArray().SelectMany(c => c.gameObject.SelfAndDescendants(includeInactive))];

    internal void DestroyTree()
    {
        if (dying) return;
        dying = true;
        var objects = SelfAndDescendants(true);
        Teardown(GetComponentsInChildren<MonoBehaviour>(true), () =>
        {
            transform.parent?.children.Remove(transform);
            transform.parent = null;
            foreach (var go in objects)
            {
                go.destroyed = true;
                all.Remove(go);
                foreach (var c in go.components) c.destroyed = true;
            }
        });
    }

    internal void DestroyComponent(Component c)
    {
        // A Transform is kept without any message; Unity also refuses to destroy it, but logs an
        // error.
        if (c is Transform) return;
        components.Remove(c);
        Teardown(c is MonoBehaviour b ? [b] : [], () => c.destroyed = true);
    }

    // Every call is made; the first error is rethrown at the end.
    static void Teardown(MonoBehaviour[] behaviours, Action markDestroyed)
    {
        Exception error = null;
        void Try(MonoBehaviour b, string name)
        {
            try { PlayerLoop.Call(b, name); }
            catch (Exception e) { error ??= e; }
        }
        foreach (var b in behaviours.Where(b => b.enabledState))
        {
            b.enabledState = false;
            Try(b, "OnDisable");
        }
        foreach (var b in behaviours.Where(b => b.awoken)) Try(b, "OnDestroy");
        markDestroyed();
        foreach (var b in behaviours) b.StopAllCoroutines();
        // The first error reaches whoever called Destroy or LoadScene, unlike Unity, which logs
        // exceptions from OnDisable and OnDestroy and carries on.
        if (error != null) ExceptionDispatchInfo.Throw(error);
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public override string name { get => gameObject.name; set => gameObject.name = value; }
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public T GetComponentInChildren<T>(bool includeInactive = false) => gameObject.GetComponentInChildren<T>(includeInactive);
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);
    public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
}

public class Behaviour : Component
{
    [field: SerializeField]
    public bool enabled
    {
        get;
        set
        {
            if (field == value) return;
            field = value;
            if (this is MonoBehaviour b) b.Refresh();
        }
    } = true;

    public bool isActiveAndEnabled => !destroyed && enabled && gameObject.activeInHierarchy;
}

public class Transform : Component
{
    internal readonly List<Transform> children = [];
    [field: SerializeField] public Vector3 localPosition { get; set; }
    [field: SerializeField] public Vector3 localScale { get; set; } = Vector3.one;
    public Transform parent { get; internal set; }

    public Vector3 position
    {
        get => parent is null ? localPosition : parent.position + localPosition;
        set => localPosition = parent is null ? value : value - parent.position;
    }

    /// <summary>
    /// Does nothing for an object with no parent, unlike Unity, which moves a root object to the
    /// end of the scene's root list.
    /// </summary>
    public void SetAsLastSibling() { if (parent?.children.Remove(this) == true) parent.children.Add(this); }

    public void SetParent(Transform parent, bool worldPositionStays = true)
    {
        bool wasActive = gameObject.activeInHierarchy;
        var world = position;
        this.parent?.children.Remove(this);
        this.parent = parent;
        parent?.children.Add(this);
        if (worldPositionStays) position = world;
        if (wasActive != gameObject.activeInHierarchy) gameObject.Refresh();
    }

    internal void MoveTo(Transform other)
    {
        (other.localPosition, other.localScale, other.parent) = (localPosition, localScale, parent);
        if (parent is not null) parent.children[parent.children.IndexOf(this)] = other;
        foreach (var child in children) child.parent = other;
        other.children.AddRange(children);
        destroyed = true;
    }
}

public class RectTransform : Transform
{
    [field: SerializeField] public Vector2 sizeDelta { get; set; }
}
