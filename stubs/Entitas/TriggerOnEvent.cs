// Stand-in for Entitas' TriggerOnEvent: a working replacement for this project.
namespace Entitas
{
    /// <summary>A matcher and the group event a collector listens to.</summary>
    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity
    {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent)
        {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }
}
