// Stand-in for Entitas' Entity: a working replacement for this project.
using System;
using System.Linq;

namespace Entitas
{
    /// <summary>
    /// Holds components by index. A context initializes it on creation; Destroy removes every
    /// component (raising OnComponentRemoved for each), disables it and lets the context drop it.
    /// </summary>
    public class Entity : IEntity
    {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;

        private IComponent[] _components = new IComponent[0];
        private IAERC _aerc = new UnsafeAERC();
        private Action<Entity> _onDestroy;

        public int totalComponents => _components.Length;
        public int creationIndex { get; private set; }
        public bool isEnabled { get; private set; }
        public ContextInfo contextInfo { get; private set; }
        public int retainCount => _aerc.retainCount;

        internal void Initialize(int creationIndex, int totalComponents, ContextInfo contextInfo, IAERC aerc, Action<Entity> onDestroy)
        {
            this.creationIndex = creationIndex;
            this.contextInfo = contextInfo;
            _components = new IComponent[totalComponents];
            _aerc = aerc ?? new UnsafeAERC();
            _onDestroy = onDestroy;
            isEnabled = true;
        }

        public void AddComponent(int index, IComponent component)
        {
            CheckEnabled("add", index);
            if (HasComponent(index))
            {
                throw new EntitasException("Cannot add component '" + NameOf(index) + "' to " + this + "!",
                    "You should check if an entity already has the component before adding it or use entity.ReplaceComponent().");
            }
            _components[index] = component;
            OnComponentAdded?.Invoke(this, index, component);
        }

        public void RemoveComponent(int index)
        {
            CheckEnabled("remove", index);
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot remove component '" + NameOf(index) + "' from " + this + "!",
                    "You should check if an entity has the component before removing it.");
            }
            var previous = _components[index];
            _components[index] = null;
            OnComponentRemoved?.Invoke(this, index, previous);
        }

        /// <summary>Adds when absent, swaps when present; a null component removes it.</summary>
        public void ReplaceComponent(int index, IComponent component)
        {
            CheckEnabled("replace", index);
            if (!HasComponent(index))
            {
                if (component != null) AddComponent(index, component);
            }
            else if (component == null)
            {
                RemoveComponent(index);
            }
            else
            {
                var previous = _components[index];
                _components[index] = component;
                OnComponentReplaced?.Invoke(this, index, previous, component);
            }
        }

        /// <summary>Null when the entity lacks the component.</summary>
        public IComponent GetComponent(int index) => _components[index];

        public IComponent[] GetComponents() => _components.Where(c => c != null).ToArray();

        public int[] GetComponentIndices() => Enumerable.Range(0, _components.Length).Where(HasComponent).ToArray();

        public bool HasComponent(int index) => index >= 0 && index < _components.Length && _components[index] != null;

        public bool HasComponents(int[] indices) => indices.All(HasComponent);

        public bool HasAnyComponent(int[] indices) => indices.Any(HasComponent);

        public IComponent CreateComponent(int index, Type type) => (IComponent)Activator.CreateInstance(type);

        public T CreateComponent<T>(int index) where T : new() => new T();

        public void Retain(object owner) => _aerc.Retain(owner);

        public void Release(object owner) => _aerc.Release(owner);

        public void Destroy()
        {
            if (!isEnabled) throw new EntitasException("Cannot destroy " + this + "!", "The entity was already destroyed.");
            foreach (var index in GetComponentIndices()) RemoveComponent(index);
            isEnabled = false;
            OnComponentAdded = null;
            OnComponentRemoved = null;
            OnComponentReplaced = null;
            var onDestroy = _onDestroy;
            _onDestroy = null;
            onDestroy?.Invoke(this);
        }

        public override string ToString()
        {
            return "Entity_" + creationIndex + "(" + string.Join(", ", GetComponentIndices().Select(NameOf)) + ")";
        }

        private void CheckEnabled(string action, int index)
        {
            if (!isEnabled)
            {
                throw new EntitasException("Cannot " + action + " component '" + NameOf(index) + "' on " + this + "!",
                    "The entity was already destroyed.");
            }
        }

        private string NameOf(int index)
        {
            var names = contextInfo != null ? contextInfo.componentNames : null;
            return names != null && index >= 0 && index < names.Length ? names[index] : index.ToString();
        }
    }
}
