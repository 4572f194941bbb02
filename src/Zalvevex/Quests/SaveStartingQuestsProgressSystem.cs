/*
 * Writes the starting-quests progress to storage each time it is added or replaced in the meta
 * context. It uses the same key that InitStartingQuestsProgressSystem reads at startup, so
 * progress carries across sessions.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class SaveStartingQuestsProgressSystem : ReactiveSystem<MetaEntity>
    {
        [Inject]
        private IStorageService _storageService;

        public SaveStartingQuestsProgressSystem(Contexts contexts) : base(contexts.meta)
        {
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.StartingQuestsProgress);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasStartingQuestsProgress;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // Only the first collected entity is written, because the progress is a single value
            // on the meta context.
            _storageService.SetInt("tbs.meta.startingQuestsProgress", entities[0].startingQuestsProgress.value);
        }
    }
}
