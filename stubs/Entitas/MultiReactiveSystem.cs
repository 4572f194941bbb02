// Stand-in for Entitas' MultiReactiveSystem: a working replacement for this project.
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// A reactive system fed by collectors of several contexts; an entity held by more than one
    /// collector is passed once.
    /// </summary>
    public abstract class MultiReactiveSystem<TEntity, TContexts> : IReactiveSystem
        where TEntity : class, IEntity
        where TContexts : class, IContexts
    {
        private readonly ICollector[] _collectors;
        private readonly HashSet<TEntity> _seen = new HashSet<TEntity>();
        private readonly List<TEntity> _buffer = new List<TEntity>();

        protected MultiReactiveSystem(TContexts contexts) => _collectors = GetTrigger(contexts);

        protected abstract ICollector[] GetTrigger(TContexts contexts);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate()
        {
            foreach (var collector in _collectors) collector.Activate();
        }

        public void Deactivate()
        {
            foreach (var collector in _collectors) collector.Deactivate();
        }

        public void Clear()
        {
            foreach (var collector in _collectors) collector.ClearCollectedEntities();
        }

        public void Execute()
        {
            foreach (var collector in _collectors)
            {
                if (collector.count == 0) continue;
                foreach (var entity in collector.GetCollectedEntities<TEntity>())
                {
                    if (_seen.Add(entity) && Filter(entity))
                    {
                        entity.Retain(this);
                        _buffer.Add(entity);
                    }
                }
                collector.ClearCollectedEntities();
            }
            _seen.Clear();
            if (_buffer.Count == 0) return;
            try
            {
                Execute(_buffer);
            }
            finally
            {
                foreach (var entity in _buffer) entity.Release(this);
                _buffer.Clear();
            }
        }
    }
}
