/*
 * Whenever the unique LastQuestClaimedDate is added or replaced, writes it to storage under the
 * key that InitLastQuestClaimedDateSystem reads, then raises the meta flagSaveRequest. Its storage
 * service is field-injected, so it depends on InjectableFeature injecting it before it first
 * executes.
 */
using System.Collections.Generic;
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class SaveLastQuestClaimedDateSystem : ReactiveSystem<MetaEntity>
    {
        [Inject]
        private IStorageService _storageService;

        private Contexts _contexts;

        public SaveLastQuestClaimedDateSystem(Contexts contexts) : base(contexts.meta)
        {
            _contexts = contexts;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.LastQuestClaimedDate);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasLastQuestClaimedDate;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            _storageService.SetDate("tbs.meta.lastQuestClaimedDate", entities[0].lastQuestClaimedDate.value);
            // This system only ever sets the flag and never clears it.
            _contexts.meta.flagSaveRequest = true;
        }
    }
}
