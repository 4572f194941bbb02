// Stand-in for Unity's GameObject (UnityEngine): a node holding a Transform and components, with activation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool m_active = true;
        private bool dying;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            all.Add(this);
            AddRaw(typeof(Transform));
            foreach (var type in components) AddComponent(type);
        }

        public Transform transform => (Transform)components[0];

        public bool activeSelf => m_active;

        public bool activeInHierarchy => m_active && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (m_active == value || destroyed) return;
            m_active = value;
            Lifecycle.Refresh(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponentAttribute require in type.GetCustomAttributes(typeof(RequireComponentAttribute), true))
                if (GetComponent(require.requiredComponent) == null) AddComponent(require.requiredComponent);
            if (typeof(Transform).IsAssignableFrom(type))
            {
                var old = transform;
                if (!type.IsInstanceOfType(old)) old.MoveTo((Transform)AddRaw(type, 0));
                return transform;
            }
            var component = AddRaw(type);
            if (component is MonoBehaviour behaviour) Lifecycle.Refresh(behaviour);
            return component;
        }

        // Adds without lifecycle calls; index 0 replaces the Transform.
        internal Component AddRaw(Type type, int index = -1)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.m_gameObject = this;
            if (index < 0) components.Add(component);
            else components[index] = component;
            return component;
        }

        internal Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found) return found;
            return default;
        }

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            SelfAndDescendants(includeInactive).SelectMany(go => go.components.OfType<T>()).ToArray();

        public T GetComponentInParent<T>()
        {
            for (var t = transform; !(t is null); t = t.parent)
            {
                var found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }

        // Depth-first, self first.
        internal List<GameObject> SelfAndDescendants(bool includeInactive)
        {
            var list = new List<GameObject>();
            if (!includeInactive && !activeInHierarchy) return list;
            list.Add(this);
            foreach (var child in transform.children.ToArray()) list.AddRange(child.gameObject.SelfAndDescendants(includeInactive));
            return list;
        }

        internal void DestroyTree()
        {
            if (dying) return;
            dying = true;
            var objects = SelfAndDescendants(true);
            var behaviours = objects.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
            Exception error = null;
            foreach (var b in behaviours) Lifecycle.TryCall(b, "OnDisable", ref error);
            foreach (var b in behaviours) Lifecycle.TryCall(b, "OnDestroy", ref error);
            transform.parent?.children.Remove(transform);
            transform.m_parent = null;
            foreach (var go in objects)
            {
                go.destroyed = true;
                all.Remove(go);
                foreach (var component in go.components) component.destroyed = true;
            }
            foreach (var b in behaviours) b.StopAllCoroutines();
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal void DestroyComponent(Component component)
        {
            if (component is Transform) return;
            components.Remove(component);
            if (component is MonoBehaviour b)
            {
                b.StopAllCoroutines();
                Exception error = null;
                Lifecycle.TryCall(b, "OnDisable", ref error);
                Lifecycle.TryCall(b, "OnDestroy", ref error);
                b.destroyed = true;
                if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
            component.destroyed = true;
        }
    }
}
