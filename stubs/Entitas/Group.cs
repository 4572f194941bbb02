// Stand-in for Entitas' groups (IGroup, Group).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity
    {
        int count { get; }
        TEntity[] GetEntities();
        TEntity GetSingleEntity();
    }

    // Kept current by its context; enumeration walks a snapshot.
    internal sealed class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        internal event Action<TEntity> OnEntityAdded, OnEntityRemoved;
        private readonly IMatcher<TEntity> _matcher;
        private readonly HashSet<TEntity> _entities = new();
        private TEntity[] _entitiesCache;

        internal Group(IMatcher<TEntity> matcher) => _matcher = matcher;

        public int count => _entities.Count;
        public TEntity[] GetEntities() => _entitiesCache ??= _entities.ToArray();

        public TEntity GetSingleEntity() => count switch
        {
            0 => null,
            1 => GetEntities()[0],
            _ => throw new EntitasException("Cannot get the single entity!", "The group contains " + count + " entities."),
        };

        /// <summary>
        /// This walks the cached array, so the group may change mid-loop here; Entitas enumerates
        /// its live set.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator() => ((IEnumerable<TEntity>)GetEntities()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Membership only, no events: +1 joined, -1 left, 0 unchanged.
        internal int Update(TEntity entity)
        {
            var change = entity.isEnabled && _matcher.Matches(entity) ? (_entities.Add(entity) ? 1 : 0) : (_entities.Remove(entity) ? -1 : 0);
            if (change != 0) _entitiesCache = null;
            if (change > 0) entity.Retain(this);
            return change;
        }

        internal void Raise(TEntity entity, int change)
        {
            if (change > 0) OnEntityAdded?.Invoke(entity);
            if (change >= 0) return;
            OnEntityRemoved?.Invoke(entity);
            entity.Release(this);
        }

        /// <summary>
        /// No update event is raised; Entitas follows these two events with OnEntityUpdated.
        /// </summary>
        internal void Replace(TEntity entity)
        {
            if (!_entities.Contains(entity)) return;
            OnEntityRemoved?.Invoke(entity);
            OnEntityAdded?.Invoke(entity);
        }
    }
}
