// Stand-in for Unity's Object and Resources (UnityEngine): destroyed objects equal null; Instantiate, Destroy and the Find calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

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

    // A GameObject (or a component's GameObject) is cloned with its whole tree; references inside the tree point at the clones.
    public static T Instantiate<T>(T original, Transform parent = null) where T : Object
    {
        if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
        var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
        var source = original as GameObject ?? (original as Component)?.gameObject;
        if (source == null)
        {
            var copy = (T)Activator.CreateInstance(original.GetType(), true);
            CopyFields(original, copy, map);
            copy.name = original.name + "(Clone)";
            return copy;
        }
        GameObject clone;
        PlayerLoop.hold++;
        try
        {
            clone = CloneTree(source, map);
            foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
            clone.name = source.name + "(Clone)";
            if (parent != null) clone.transform.SetParent(parent, false);
        }
        finally { PlayerLoop.hold--; }
        Lifecycle.Refresh(clone);
        return (T)map[original];
    }

    static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
    {
        var clone = new GameObject(source.name);
        if (source.transform.GetType() != typeof(Transform)) clone.AddComponent(source.transform.GetType());
        clone.m_active = source.m_active;
        map[source] = clone;
        map[source.transform] = clone.transform;
        foreach (var c in source.components.Skip(1)) map[c] = clone.AddRaw(c.GetType());
        foreach (var child in source.transform.children) CloneTree(child.gameObject, map).transform.SetParent(clone.transform, false);
        return clone;
    }

    // Copies what Unity serializes: public or [SerializeField] fields of serializable types (lists and arrays are copied).
    static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
    {
        for (var type = source.GetType(); type != typeof(Object); type = type.BaseType)
            foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && IsSerializable(f.FieldType))
                    f.SetValue(target, Remap(f.GetValue(source), map));
    }

    static bool IsSerializable(Type t) =>
        t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ||
        t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t) && !t.FullName.StartsWith("System.");

    static object Remap(object value, Dictionary<Object, Object> map)
    {
        if (value is Object o) return map.GetValueOrDefault(o, o);
        if (value is Array array)
        {
            var copy = (Array)array.Clone();
            for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
            return copy;
        }
        if (value is IList list && value.GetType().IsGenericType)
        {
            var copy = (IList)Activator.CreateInstance(value.GetType());
            foreach (var item in list) copy.Add(Remap(item, map));
            return copy;
        }
        return value;
    }

    public static void Destroy(Object obj)
    {
        if (!obj) return;
        if (obj is GameObject go) go.DestroyTree();
        else if (obj is Component c) c.gameObject.DestroyComponent(c);
        else obj.destroyed = true;
    }

    public static T[] FindObjectsOfType<T>(bool includeInactive = false) =>
        GameObject.all.ToArray().Where(go => includeInactive || go.activeInHierarchy).SelectMany(go => go.components.Prepend<object>(go).OfType<T>()).ToArray();
}

public static class Resources
{
    public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.FindObjectsOfType<T>(true);
}
