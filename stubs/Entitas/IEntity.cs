// Stand-in for Entitas' IEntity and its event delegates: a working replacement for this project.
using System;

namespace Entitas
{
    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);

    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);

    public interface IEntity : IAERC
    {
        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;

        int totalComponents { get; }
        int creationIndex { get; }
        bool isEnabled { get; }
        ContextInfo contextInfo { get; }

        void AddComponent(int index, IComponent component);
        void RemoveComponent(int index);
        void ReplaceComponent(int index, IComponent component);
        IComponent GetComponent(int index);
        IComponent[] GetComponents();
        int[] GetComponentIndices();
        bool HasComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);
        IComponent CreateComponent(int index, Type type);
        T CreateComponent<T>(int index) where T : new();
        void Destroy();
    }
}
