/*
 * Restarts the game through GameRestartService once the CloudSaveSyncCompleted flag is set on the
 * meta context.
 */
using Entitas;
using Zenject;

namespace Zalvevex
{
    public class RestartGameSystem : ReactiveSystem<MetaEntity>
    {
        [Inject] private readonly GameRestartService _gameRestart;

        public RestartGameSystem(Contexts contexts) : base(contexts.meta)
        {
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.CloudSaveSyncCompleted);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.flagCloudSaveSyncCompleted;
        }

        protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
        {
            // One restart per Execute, however many entities were collected.
            _gameRestart.RestartNow();
        }
    }
}
