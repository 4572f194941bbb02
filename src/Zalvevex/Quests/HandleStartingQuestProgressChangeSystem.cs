/*
 * Marks the starting quests as finished once their progress reaches the number configured in
 * QuestsConfig. It runs each time the meta context's starting-quests progress is added or
 * replaced, and it only ever sets the flag to true.
 */
using System.Collections.Generic;
using Entitas;
using Zenject;

namespace Zalvevex.Quests
{
    public class HandleStartingQuestProgressChangeSystem : ReactiveSystem<MetaEntity>
    {
        [Inject]
        private QuestsConfig _questsConfig;

        private Contexts _contexts;

        public HandleStartingQuestProgressChangeSystem(Contexts contexts) : base(contexts.meta)
        {
            _contexts = contexts;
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
            // Only the first collected entity is read, because the progress is a single value kept
            // on the meta context.
            var metaEntity = entities[0];
            // The check is >= rather than ==, so progress past the count still finishes the
            // quests. With 5 starting quests, progress 5 or 6 sets the flag and progress 4 does
            // not.
            if (metaEntity.startingQuestsProgress.value >= _questsConfig.startingQuests.Count)
            {
                _contexts.meta.ReplaceHasFinishedStartingQuests(true);
            }
        }
    }
}
