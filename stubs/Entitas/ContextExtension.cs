// Stand-in for Entitas' context extensions (CreateCollector): a working replacement for this project.
namespace Entitas
{
    public static class ContextExtension
    {
        /// <summary>Collects entities entering the matcher's group (replaces included).</summary>
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher)
            where TEntity : class, IEntity
        {
            return context.CreateCollector(matcher.Added());
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers)
            where TEntity : class, IEntity
        {
            var groups = new IGroup<TEntity>[triggers.Length];
            var groupEvents = new GroupEvent[triggers.Length];
            for (int i = 0; i < triggers.Length; i++)
            {
                groups[i] = context.GetGroup(triggers[i].matcher);
                groupEvents[i] = triggers[i].groupEvent;
            }
            return new Collector<TEntity>(groups, groupEvents);
        }
    }
}
