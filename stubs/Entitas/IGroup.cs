// Stand-in for Entitas' IGroup and its event delegates: a working replacement for this project.
using System.Collections.Generic;

namespace Entitas
{
    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        where TEntity : class, IEntity;

    public delegate void GroupUpdated<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        where TEntity : class, IEntity;

    /// <summary>The entities of a context that match one matcher, kept current.</summary>
    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity
    {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;
        event GroupUpdated<TEntity> OnEntityUpdated;

        int count { get; }
        IMatcher<TEntity> matcher { get; }
        bool ContainsEntity(TEntity entity);
        TEntity[] GetEntities();
        TEntity GetSingleEntity();
    }
}
