/*
 * Writes the finished-starting-quests flag to storage each time it is added or replaced in the
 * meta context. It uses the same key that InitHasFinishedStartingQuestsSystem reads at startup, so
 * the value survives restarts.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class SaveHasFinishedStartingQuestsSystem : ReactiveSystem<MetaEntity>
    {
        [Inject]
        private IStorageService _storageService;

        public SaveHasFinishedStartingQuestsSystem(Contexts contexts) : base(contexts.meta)
        {
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.HasFinishedStartingQuests);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasHasFinishedStartingQuests;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // Only the first collected entity is written, because the flag is a single value on
            // the meta context; one write per batch stores the latest state.
            _storageService.SetBool("tbs.meta.hasFinishedStartingQuests", entities[0].hasFinishedStartingQuests.value);
        }
    }
}
