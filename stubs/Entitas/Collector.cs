// Stand-in for Entitas' collectors (GroupEvent, TriggerOnEvent, Added / Removed / AddedOrRemoved, CreateCollector, ICollector).
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public enum GroupEvent { Added, Removed, AddedOrRemoved }

    public readonly record struct TriggerOnEvent<TEntity>(IMatcher<TEntity> matcher, GroupEvent groupEvent) where TEntity : class, IEntity;

    public interface ICollector
    {
        IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity;
        void ClearCollectedEntities();
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity { }

    public static class CollectorExtensions
    {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity => new(matcher, GroupEvent.Added);
        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity => new(matcher, GroupEvent.Removed);
        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity => new(matcher, GroupEvent.AddedOrRemoved);

        // Collects entities entering the matcher's group, replaces included.
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity =>
            context.CreateCollector(matcher.Added());

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers) where TEntity : class, IEntity
        {
            // This collector listens from creation on for good; Entitas' collector can also be
            // deactivated and reactivated.
            var collector = new Collector<TEntity>();
            foreach (var trigger in triggers)
            {
                var group = (Group<TEntity>)context.GetGroup(trigger.matcher);
                if (trigger.groupEvent != GroupEvent.Removed) group.OnEntityAdded += collector.Add;
                if (trigger.groupEvent != GroupEvent.Added) group.OnEntityRemoved += collector.Add;
            }
            return collector;
        }
    }

    // Retains what it collects until cleared, even entities destroyed meanwhile.
    internal sealed class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        private readonly HashSet<TEntity> _entities = new();

        internal void Add(TEntity entity)
        {
            if (_entities.Add(entity)) entity.Retain(this);
        }

        public IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity => _entities.Cast<TCast>().ToList();

        public void ClearCollectedEntities()
        {
            foreach (var entity in _entities) entity.Release(this);
            _entities.Clear();
        }
    }
}
