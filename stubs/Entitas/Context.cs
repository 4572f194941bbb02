// Stand-in for Entitas' Context: a working replacement for this project.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    /// <summary>
    /// Creates entities and keeps one group per matcher, updated on every component add, remove and
    /// replace. A destroyed entity is forgotten.
    /// </summary>
    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new()
    {
        private readonly int _totalComponents;
        private readonly ContextInfo _contextInfo;
        private readonly Func<IEntity, IAERC> _aercFactory;
        private readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        private readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        private readonly List<Group<TEntity>>[] _groupsForIndex;
        private readonly EntityComponentChanged _onComponentChanged;
        private readonly EntityComponentReplaced _onComponentReplaced;
        private readonly Action<Entity> _onEntityDestroyed;
        private TEntity[] _entitiesCache;
        private int _creationIndex;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory)
        {
            _totalComponents = totalComponents;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo ?? new ContextInfo("Unnamed Context", new string[totalComponents], new Type[totalComponents]);
            _aercFactory = aercFactory ?? (entity => new UnsafeAERC());
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
            _onComponentChanged = UpdateGroupsComponentAddedOrRemoved;
            _onComponentReplaced = UpdateGroupsComponentReplaced;
            _onEntityDestroyed = OnEntityDestroyed;
        }

        public int totalComponents => _totalComponents;
        public ContextInfo contextInfo => _contextInfo;
        public int count => _entities.Count;

        public TEntity CreateEntity()
        {
            var entity = new TEntity();
            var baseEntity = entity as Entity;
            if (baseEntity == null)
            {
                throw new EntitasException("Cannot create " + typeof(TEntity) + " in " + this + "!",
                    "Entities of a context must derive from Entitas.Entity.");
            }
            baseEntity.Initialize(_creationIndex++, _totalComponents, _contextInfo, _aercFactory(entity), _onEntityDestroyed);
            _entities.Add(entity);
            _entitiesCache = null;
            entity.Retain(this);
            entity.OnComponentAdded += _onComponentChanged;
            entity.OnComponentRemoved += _onComponentChanged;
            entity.OnComponentReplaced += _onComponentReplaced;
            return entity;
        }

        public bool HasEntity(TEntity entity) => _entities.Contains(entity);

        public TEntity[] GetEntities()
        {
            return _entitiesCache ?? (_entitiesCache = _entities.ToArray());
        }

        /// <summary>One group per matcher (equal matchers share it), filled with the current matches.</summary>
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            Group<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group))
            {
                group = new Group<TEntity>(matcher);
                foreach (var entity in GetEntities()) group.UpdateMembership(entity);
                _groups.Add(matcher, group);
                foreach (var index in matcher.indices)
                {
                    if (_groupsForIndex[index] == null) _groupsForIndex[index] = new List<Group<TEntity>>();
                    _groupsForIndex[index].Add(group);
                }
            }
            return group;
        }

        /// <summary>All groups get their membership first, then the events are raised.</summary>
        private void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component)
        {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            var tEntity = (TEntity)entity;
            var groupCount = groups.Count;
            var changes = new int[groupCount];
            for (int i = 0; i < groupCount; i++) changes[i] = groups[i].UpdateMembership(tEntity);
            for (int i = 0; i < groupCount; i++)
            {
                if (changes[i] > 0) groups[i].RaiseAdded(tEntity, index, component);
                else if (changes[i] < 0) groups[i].RaiseRemoved(tEntity, index, component);
            }
        }

        private void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            var tEntity = (TEntity)entity;
            var groupCount = groups.Count;
            for (int i = 0; i < groupCount; i++) groups[i].Replace(tEntity, index, previousComponent, newComponent);
        }

        private void OnEntityDestroyed(Entity entity)
        {
            var tEntity = (TEntity)(object)entity;
            _entities.Remove(tEntity);
            _entitiesCache = null;
            tEntity.Release(this);
        }

        public override string ToString() => _contextInfo.name;
    }
}
