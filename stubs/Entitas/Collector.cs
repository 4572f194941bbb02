// Stand-in for Entitas' Collector: a working replacement for this project.
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    /// <summary>
    /// Gathers the entities its groups report for the chosen events and retains them until cleared,
    /// even when they are destroyed meanwhile. Active from construction.
    /// </summary>
    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        private readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();
        private readonly IGroup<TEntity>[] _groups;
        private readonly GroupEvent[] _groupEvents;

        public Collector(IGroup<TEntity> group, GroupEvent groupEvent)
            : this(new[] { group }, new[] { groupEvent })
        {
        }

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents)
        {
            if (groups.Length != groupEvents.Length)
            {
                throw new EntitasException("Unbalanced count with groups (" + groups.Length + ") and group events (" + groupEvents.Length + ").",
                    "Group and group events count must be equal.");
            }
            _groups = groups;
            _groupEvents = groupEvents;
            Activate();
        }

        public HashSet<TEntity> collectedEntities => _collectedEntities;
        public int count => _collectedEntities.Count;

        public void Activate()
        {
            for (int i = 0; i < _groups.Length; i++)
            {
                Unsubscribe(_groups[i]);
                if (_groupEvents[i] != GroupEvent.Removed) _groups[i].OnEntityAdded += AddEntity;
                if (_groupEvents[i] != GroupEvent.Added) _groups[i].OnEntityRemoved += AddEntity;
            }
        }

        public void Deactivate()
        {
            foreach (var group in _groups) Unsubscribe(group);
            ClearCollectedEntities();
        }

        public IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity
        {
            return _collectedEntities.Cast<TCast>().ToList();
        }

        public void ClearCollectedEntities()
        {
            foreach (var entity in _collectedEntities) entity.Release(this);
            _collectedEntities.Clear();
        }

        private void Unsubscribe(IGroup<TEntity> group)
        {
            group.OnEntityAdded -= AddEntity;
            group.OnEntityRemoved -= AddEntity;
        }

        private void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            if (_collectedEntities.Add(entity)) entity.Retain(this);
        }
    }
}
