// Stand-in for Entitas' IContext interfaces: a working replacement for this project.
namespace Entitas
{
    public interface IContext
    {
        int totalComponents { get; }
        ContextInfo contextInfo { get; }
        int count { get; }
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        TEntity CreateEntity();
        TEntity[] GetEntities();
        bool HasEntity(TEntity entity);
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }
}
