// Stand-in for Entitas' ReactiveSystem: a working replacement for this project.
using System.Collections.Generic;

namespace Entitas
{
    /// <summary>
    /// Each Execute takes what the collector gathered, keeps those passing Filter, clears the
    /// collector, then calls Execute(list) when any are left.
    /// </summary>
    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity
    {
        private readonly ICollector<TEntity> _collector;
        private readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) => _collector = GetTrigger(context);

        protected ReactiveSystem(ICollector<TEntity> collector) => _collector = collector;

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate() => _collector.Activate();

        public void Deactivate() => _collector.Deactivate();

        public void Clear() => _collector.ClearCollectedEntities();

        public void Execute()
        {
            if (_collector.count == 0) return;
            foreach (var entity in _collector.collectedEntities)
            {
                if (Filter(entity))
                {
                    entity.Retain(this);
                    _buffer.Add(entity);
                }
            }
            _collector.ClearCollectedEntities();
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
