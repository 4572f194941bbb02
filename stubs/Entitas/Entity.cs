// Stand-in for Entitas' entities (IComponent, IEntity, Entity), retain counting and EntitasException.
using System;

namespace Entitas
{
    public interface IComponent { }

    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    public interface IEntity : IAERC
    {
        bool isEnabled { get; }
        bool HasComponent(int index);
    }

    public sealed class UnsafeAERC : IAERC
    {
        public int retainCount { get; private set; }
        public void Retain(object owner) => retainCount++;
        /// <summary>
        /// Releasing at zero throws here; Entitas' UnsafeAERC just decrements without any check.
        /// </summary>
        public void Release(object owner) =>
            retainCount = retainCount > 0 ? retainCount - 1 : throw new EntitasException("Cannot release " + owner + "!", "The entity is not retained.");
    }

    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint) : base(hint != null ? message + "\n" + hint : message) { }
    }

    public class Entity : IEntity
    {
        private IComponent[] _components = new IComponent[0];
        private IAERC _aerc = new UnsafeAERC();
        private Action<Entity, int, IComponent, IComponent> _onChanged;
        private Action<Entity> _onDestroyed;

        public bool isEnabled { get; private set; }
        public int retainCount => _aerc.retainCount;
        public void Retain(object owner) => _aerc.Retain(owner);
        public void Release(object owner) => _aerc.Release(owner);

        internal void Initialize(int totalComponents, IAERC aerc, Action<Entity, int, IComponent, IComponent> onChanged, Action<Entity> onDestroyed)
        {
            _components = new IComponent[totalComponents];
            (_aerc, _onChanged, _onDestroyed, isEnabled) = (aerc, onChanged, onDestroyed, true);
        }

        public void AddComponent(int index, IComponent component)
        {
            CheckEnabled();
            if (HasComponent(index)) throw new EntitasException("Cannot add component " + index + "!", "The entity already has it; use ReplaceComponent.");
            Set(index, component);
        }

        public void RemoveComponent(int index)
        {
            CheckEnabled();
            if (!HasComponent(index)) throw new EntitasException("Cannot remove component " + index + "!", "The entity does not have it.");
            Set(index, null);
        }

        // Adds when absent, swaps when present; null removes.
        public void ReplaceComponent(int index, IComponent component)
        {
            CheckEnabled();
            if (HasComponent(index) || component != null) Set(index, component);
        }

        /// <summary>
        /// An absent component gives null here; Entitas throws an
        /// EntityDoesNotHaveComponentException instead.
        /// </summary>
        public IComponent GetComponent(int index) => _components[index];
        public bool HasComponent(int index) => (uint)index < (uint)_components.Length && _components[index] != null;
        /// <summary>
        /// This always makes a new instance, and removed components are not kept; Entitas takes one
        /// from its per-index component pool when available.
        /// </summary>
        public IComponent CreateComponent(int index, Type type) => (IComponent)Activator.CreateInstance(type);

        // Removes every component (each raising its removal), then the context forgets the entity.
        public void Destroy()
        {
            CheckEnabled();
            for (int i = 0; i < _components.Length; i++) if (_components[i] != null) RemoveComponent(i);
            isEnabled = false;
            _onDestroyed(this);
        }

        private void Set(int index, IComponent component)
        {
            var previous = _components[index];
            _components[index] = component;
            _onChanged(this, index, previous, component);
        }

        private void CheckEnabled()
        {
            if (!isEnabled) throw new EntitasException("Cannot change the entity!", "It was destroyed.");
        }
    }
}
