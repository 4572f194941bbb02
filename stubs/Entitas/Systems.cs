// Stand-in for Entitas' systems (the system interfaces, Systems, ReactiveSystem, MultiReactiveSystem).
using System;
using System.Collections.Generic;

namespace Entitas
{
    public interface ISystem { }
    public interface IInitializeSystem : ISystem { void Initialize(); }
    public interface IExecuteSystem : ISystem { void Execute(); }
    /// <summary>
    /// Entitas also has ITearDownSystem, which its Systems runs in TearDown; neither exists here.
    /// </summary>
    public interface ICleanupSystem : ISystem { void Cleanup(); }

    // Runs each phase of its systems in added order; nests as a system itself.
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem
    {
        private readonly List<ISystem> _systems = new();

        public virtual Systems Add(ISystem system)
        {
            _systems.Add(system);
            return this;
        }

        public virtual void Initialize() { foreach (var system in _systems) (system as IInitializeSystem)?.Initialize(); }
        public virtual void Execute() { foreach (var system in _systems) (system as IExecuteSystem)?.Execute(); }
        public virtual void Cleanup() { foreach (var system in _systems) (system as ICleanupSystem)?.Cleanup(); }
    }

    public abstract class ReactiveSystem<TEntity> : IExecuteSystem where TEntity : class, IEntity
    {
        private readonly ICollector[] _collectors;
        protected ReactiveSystem(IContext<TEntity> context) => _collectors = [GetTrigger(context)];
        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);
        /// <summary>
        /// There is no Activate, Deactivate or Clear here, so unlike in Entitas the collector
        /// cannot be switched off or emptied from outside.
        /// </summary>
        public void Execute() => Reactive.Run<TEntity>(this, _collectors, Filter, Execute);
    }

    public abstract class MultiReactiveSystem<TEntity, TContexts> : IExecuteSystem where TEntity : class, IEntity where TContexts : class, IContexts
    {
        private readonly ICollector[] _collectors;
        protected MultiReactiveSystem(TContexts contexts) => _collectors = GetTrigger(contexts);
        protected abstract ICollector[] GetTrigger(TContexts contexts);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);
        public void Execute() => Reactive.Run<TEntity>(this, _collectors, Filter, Execute);
    }

    internal static class Reactive
    {
        // Takes each collected entity once, keeps those passing the filter, clears the collectors,
        // then executes the kept ones (retained meanwhile) if there are any.
        internal static void Run<TEntity>(object owner, ICollector[] collectors, Func<TEntity, bool> filter, Action<List<TEntity>> execute) where TEntity : class, IEntity
        {
            var seen = new HashSet<TEntity>();
            var entities = new List<TEntity>();
            foreach (var collector in collectors)
            {
                foreach (var entity in collector.GetCollectedEntities<TEntity>())
                {
                    if (seen.Add(entity) && filter(entity))
                    {
                        entity.Retain(owner);
                        entities.Add(entity);
                    }
                }
                collector.ClearCollectedEntities();
            }
            if (entities.Count == 0) return;
            try { execute(entities); }
            finally { foreach (var entity in entities) entity.Release(owner); }
        }
    }
}
