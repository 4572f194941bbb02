// Stand-in for Entitas' contexts (IContext, IContexts, ContextInfo, Context).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public interface IContext { }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        TEntity CreateEntity();
        TEntity[] GetEntities();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public interface IContexts { }

    public record ContextInfo(string name, string[] componentNames, Type[] componentTypes);

    public class Context<TEntity> : IContext<TEntity> where TEntity : Entity, new()
    {
        private readonly int _totalComponents;
        private readonly string _name;
        private readonly Func<IEntity, IAERC> _aercFactory;
        private readonly HashSet<TEntity> _entities = new();
        private readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new();
        private readonly List<Group<TEntity>>[] _groupsForIndex;
        private TEntity[] _entitiesCache;

        /// <summary>
        /// startCreationIndex and the context info's component lists are ignored here, while
        /// Entitas numbers entities from that index. A null aercFactory gives UnsafeAERC here,
        /// where Entitas defaults to SafeAERC, which tracks owners.
        /// </summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
        {
            (_totalComponents, _name, _aercFactory) = (totalComponents, contextInfo?.name, aercFactory ?? (_ => new UnsafeAERC()));
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        public TEntity CreateEntity()
        {
            // Every entity is new here; Entitas reuses destroyed entities from a pool.
            var entity = new TEntity();
            entity.Initialize(_totalComponents, _aercFactory(entity), OnChanged, OnDestroyed);
            _entities.Add(entity);
            _entitiesCache = null;
            entity.Retain(this);
            return entity;
        }

        public TEntity[] GetEntities() => _entitiesCache ??= _entities.ToArray();

        // One group per matcher (equal matchers share it).
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            if (_groups.TryGetValue(matcher, out var group)) return group;
            _groups.Add(matcher, group = new Group<TEntity>(matcher));
            foreach (var entity in GetEntities()) group.Update(entity);
            foreach (var index in matcher.indices) (_groupsForIndex[index] ??= new()).Add(group);
            return group;
        }

        // A replace reaches member groups as removed + added; otherwise all groups update before any event.
        private void OnChanged(Entity entity, int index, IComponent previous, IComponent component)
        {
            var groups = _groupsForIndex[index]?.ToArray();
            if (groups == null) return;
            var e = (TEntity)entity;
            if (previous != null && component != null)
            {
                foreach (var group in groups) group.Replace(e);
                return;
            }
            var changes = groups.Select(group => group.Update(e)).ToArray();
            for (int i = 0; i < groups.Length; i++) groups[i].Raise(e, changes[i]);
        }

        private void OnDestroyed(Entity entity)
        {
            _entities.Remove((TEntity)entity);
            _entitiesCache = null;
            entity.Release(this);
        }

        public override string ToString() => _name;
    }
}
