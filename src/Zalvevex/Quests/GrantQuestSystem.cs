using System.Linq;
using Entitas;
using Zenject;

namespace Zalvevex.Quests
{
    /// <summary>
    /// Grants a quest when one is forced or the time to the next one has run out, while fewer than
    /// the maximum are active. It is drawn from the configured quests, neither the last rerolled one
    /// nor an active one.
    /// </summary>
    public class GrantQuestSystem : IExecuteSystem
    {
        [Inject]
        private QuestsConfig _questsConfig;

        private Contexts _contexts;
        private IGroup<MetaEntity> _activeQuests;

        public GrantQuestSystem(Contexts contexts)
        {
            _contexts = contexts;
            _activeQuests = contexts.meta.GetGroup(MetaMatcher.AllOf(MetaMatcher.Quest).NoneOf(MetaMatcher.Destroy));
        }

        public void Execute()
        {
            var meta = _contexts.meta;
            var isDue = meta.isNewQuestForced || (meta.hasTimeToNextQuest && meta.timeToNextQuest.value <= 0f);
            if (!isDue || _activeQuests.count >= _questsConfig.maxActiveQuests)
            {
                return;
            }
            var candidates = _questsConfig.quests
                .Where(quest => !(meta.hasLastRerolledQuest && meta.lastRerolledQuest.value == quest))
                .Where(quest => _activeQuests.GetEntities().All(entity => entity.questAsset.asset != quest))
                .ToList();
            if (candidates.Count == 0)
            {
                return;
            }
            var asset = candidates[UnityEngine.Random.Range(0, candidates.Count)];
            var now = UnbiasedTime.Instance.Now();
            var questEntity = meta.CreateEntity();
            questEntity.AddQuest();
            questEntity.AddQuestAsset(asset);
            questEntity.AddQuestTier(0);
            questEntity.AddQuestGoal(asset.tiers[0].goal);
            questEntity.AddQuestParameters(new string[0]);
            questEntity.AddProgress(0);
            questEntity.AddClaimedTime(now);
            meta.ReplaceLastQuestClaimedDate(now);
            meta.isNewQuestForced = false;
        }
    }
}
