// Stand-in for Entitas' ICollector interfaces: a working replacement for this project.
using System.Collections.Generic;

namespace Entitas
{
    public interface ICollector
    {
        int count { get; }
        void Activate();
        void Deactivate();
        void ClearCollectedEntities();
        IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class, IEntity;
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity
    {
        HashSet<TEntity> collectedEntities { get; }
    }
}
