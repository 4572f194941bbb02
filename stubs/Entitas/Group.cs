// Stand-in for Entitas' Group: a working replacement for this project.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    /// <summary>Kept current by its context; enumeration walks a snapshot.</summary>
    internal sealed class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;
        public event GroupUpdated<TEntity> OnEntityUpdated;

        private readonly IMatcher<TEntity> _matcher;
        private readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        private TEntity[] _entitiesCache;

        public Group(IMatcher<TEntity> matcher)
        {
            _matcher = matcher;
        }

        public int count => _entities.Count;
        public IMatcher<TEntity> matcher => _matcher;

        /// <summary>Updates membership without events: +1 joined, -1 left, 0 unchanged.</summary>
        internal int UpdateMembership(TEntity entity)
        {
            if (entity.isEnabled && _matcher.Matches(entity))
            {
                if (!_entities.Add(entity)) return 0;
                _entitiesCache = null;
                entity.Retain(this);
                return 1;
            }
            if (!_entities.Remove(entity)) return 0;
            _entitiesCache = null;
            return -1;
        }

        internal void RaiseAdded(TEntity entity, int index, IComponent component)
        {
            OnEntityAdded?.Invoke(this, entity, index, component);
        }

        /// <summary>Raises OnEntityRemoved, then drops the group's hold on the entity.</summary>
        internal void RaiseRemoved(TEntity entity, int index, IComponent component)
        {
            OnEntityRemoved?.Invoke(this, entity, index, component);
            entity.Release(this);
        }

        /// <summary>A replace on a member: removed, added, then updated, so Added collectors see it.</summary>
        internal void Replace(TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            if (!_entities.Contains(entity)) return;
            OnEntityRemoved?.Invoke(this, entity, index, previousComponent);
            OnEntityAdded?.Invoke(this, entity, index, newComponent);
            OnEntityUpdated?.Invoke(this, entity, index, previousComponent, newComponent);
        }

        public bool ContainsEntity(TEntity entity) => _entities.Contains(entity);

        public TEntity[] GetEntities()
        {
            return _entitiesCache ?? (_entitiesCache = _entities.ToArray());
        }

        /// <summary>Null when empty; throws when more than one entity matches.</summary>
        public TEntity GetSingleEntity()
        {
            if (_entities.Count == 0) return null;
            if (_entities.Count > 1)
            {
                throw new EntitasException("Cannot get the single entity from " + this + "!\nGroup contains " + _entities.Count + " entities:",
                    string.Join<TEntity>("\n", GetEntities()));
            }
            return GetEntities()[0];
        }

        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)GetEntities()).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => "Group(" + _matcher + ")";
    }
}
