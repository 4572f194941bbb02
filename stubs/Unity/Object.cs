// Stand-in for Unity's Object and Resources: destroyed objects equal null; Instantiate, Destroy and Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    internal bool destroyed;
    public virtual string name { get; set; } = "";
    public static implicit operator bool(Object o) => o is not null && !o.destroyed;
    public static bool operator ==(Object a, Object b) => a && b ? ReferenceEquals(a, b) : !a && !b;
    public static bool operator !=(Object a, Object b) => !(a == b);
    public override bool Equals(object other) => ReferenceEquals(this, other) || other == null && destroyed;
    public override int GetHashCode() => base.GetHashCode();
    public override string ToString() => name + " (" + GetType().Name + ")";

    // A GameObject is cloned with its tree; references inside the tree point at the clones.
    public static T Instantiate<T>(T original, Transform parent = null) where T : Object
    {
        if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
        var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
        var source = (original as Component)?.gameObject ?? (Object)original;
        PlayerLoop.hold++;
        try
        {
            if (source is GameObject go) CloneTree(go, map);
            else map[source] = (Object)Activator.CreateInstance(source.GetType(), true);
            foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
            map[source].name = source.name + "(Clone)";
            if (parent != null && map[source] is GameObject clone) clone.transform.SetParent(parent, false);
        }
        finally { PlayerLoop.hold--; }
        if (map[source] is GameObject root) root.Refresh();
        return (T)map[original];
    }

    static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
    {
        var clone = new GameObject(source.name);
        if (source.transform.GetType() != typeof(Transform)) clone.AddComponent(source.transform.GetType());
        clone.activeSelf = source.activeSelf;
        map[source] = clone;
        map[source.transform] = clone.transform;
        foreach (var c in source.components.Skip(1)) map[c] = clone.AddRaw(c.GetType());
        foreach (var child in source.transform.children) CloneTree(child.gameObject, map).transform.SetParent(clone.transform, false);
        return clone;
    }

    // What Unity serializes: public or [SerializeField] fields of serializable types; lists and arrays are copied.
    static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
    {
        for (var type = source.GetType(); type != typeof(Object); type = type.BaseType)
            foreach (var f in type.GetFields(Instance | Public | NonPublic | DeclaredOnly))
                if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && IsSerializable(f.FieldType))
                    f.SetValue(target, Remap(f.GetValue(source), map));
    }

    static bool IsSerializable(Type t) =>
        t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ||
        t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t) && !t.FullName.StartsWith("System.");

    static object Remap(object value, Dictionary<Object, Object> map)
    {
        // An instance of a [Serializable] class falls through this method unchanged, so the source
        // and the clone share one object, unlike Unity, which gives the clone its own copy.
        if (value is Object o) return map.GetValueOrDefault(o, o);
        if (value is not IList list || !list.GetType().IsArray && !list.GetType().IsGenericType) return value;
        var copy = list is Array array ? (IList)array.Clone() : (IList)Activator.CreateInstance(list.GetType(), list);
        for (int i = 0; i < copy.Count; i++) copy[i] = Remap(copy[i], map);
        return copy;
    }

    public static void Destroy(Object obj)
    {
        if (!obj) return;
        // Teardown runs during this call, so the object tests false at once, unlike Unity, which
        // delays the actual destruction until after the current Update loop.
        if (obj is GameObject go) go.DestroyTree();
        else if (obj is Component c) c.gameObject.DestroyComponent(c);
        else obj.destroyed = true;
    }

    public static T[] FindObjectsOfType<T>(bool includeInactive = false) =>
        GameObject.all.ToArray().Where(go => includeInactive || go.activeInHierarchy).SelectMany(go => go.components.Prepend<object>(go).OfType<T>()).ToArray();
}

public static class Resources
{
    /// <summary>
    /// Only objects on the scene's GameObject list are searched, so a Material or ScriptableObject
    /// is never returned, unlike Unity, which also returns loaded assets.
    /// </summary>
    public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.FindObjectsOfType<T>(true);
}
