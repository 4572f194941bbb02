// Stand-in for Unity's Object (UnityEngine): destroyed objects equal null; Instantiate, Destroy and the Find calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; } = "";

        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aLive = a, bLive = b;
            if (!aLive || !bLive) return !aLive && !bLive;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => ReferenceEquals(this, other) || (other == null && destroyed);

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name + " (" + GetType().Name + ")";

        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

        // A GameObject (or a component's GameObject) is cloned with its whole tree; references inside the tree point at the clones.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                var copy = (T)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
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

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var clone = new GameObject(source.name);
            if (source.transform.GetType() != typeof(Transform)) clone.AddComponent(source.transform.GetType());
            clone.m_active = source.m_active;
            map[source] = clone;
            map[source.transform] = clone.transform;
            foreach (var component in source.components.Skip(1)) map[component] = clone.AddRaw(component.GetType());
            foreach (var child in source.transform.children) CloneTree(child.gameObject, map).transform.SetParent(clone.transform, false);
            return clone;
        }

        // Copies what Unity serializes: public or [SerializeField] fields of serializable types (lists and arrays are copied).
        private static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
        {
            for (var type = source.GetType(); type != typeof(Object); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute)) || !(field.IsPublic || field.IsDefined(typeof(SerializeField))) || !IsSerializable(field.FieldType)) continue;
                    field.SetValue(target, Remap(field.GetValue(source), map));
                }
            }
        }

        private static bool IsSerializable(Type type)
        {
            if (type.IsValueType || type == typeof(string) || typeof(Object).IsAssignableFrom(type) || type.IsArray) return true;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return true;
            return type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(type) && !type.FullName.StartsWith("System.");
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map != null && map.TryGetValue(o, out var clone) ? clone : o;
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
            else if (obj is Component component) component.gameObject.DestroyComponent(component);
            else obj.destroyed = true;
        }

        public static T[] FindObjectsOfType<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            foreach (var go in GameObject.all.ToArray())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                if (go is T t) found.Add(t);
                found.AddRange(go.components.OfType<T>());
            }
            return found.ToArray();
        }

        public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
    }
}
