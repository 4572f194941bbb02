/*
 * On each execute, decides whether to create a new quest entity in the meta context. If the active
 * quests (Quest without Destroy) already reach the configured maximum, it stops. Otherwise it
 * refreshes TimeToNextQuest, and once the interval has passed or a new quest is forced, it picks a
 * random quest that is neither active nor the last rerolled one. The new entity starts at tier 0
 * with zero progress, and the claimed date moves to now, restarting the countdown.
 */
using System;
using System.Linq;
using Entitas;
using Zenject;

namespace Zalvevex.Quests
{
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
            // While at the cap, TimeToNextQuest is not refreshed either.
            if (_activeQuests.count >= _questsConfig.maxActiveQuests)
            {
                return;
            }
            var now = UnbiasedTime.Instance.Now();
            // For example, with 3600 s between quests and a last claim 1000 s ago, 2600 remains. A
            // claim 4000 s ago gives -400, shown as 0. A DateTime.MinValue date grants at once.
            var secondsLeft = _questsConfig.secondsBetweenQuests - (now - meta.lastQuestClaimedDate.value).TotalSeconds;
            meta.ReplaceTimeToNextQuest((float)Math.Max(0.0, secondsLeft));
            if (!meta.isNewQuestForced && secondsLeft > 0)
            {
                return;
            }
            var candidates = _questsConfig.quests
                .Where(quest => !(meta.hasLastRerolledQuest && meta.lastRerolledQuest.value == quest))
                .Where(quest => _activeQuests.GetEntities().All(entity => entity.questAsset.asset != quest))
                .ToList();
            // If every quest is active or excluded, nothing is granted and a forced flag stays
            // set.
            if (candidates.Count == 0)
            {
                return;
            }
            var asset = candidates[UnityEngine.Random.Range(0, candidates.Count)];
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
