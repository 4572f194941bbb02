using System;
using Entitas;
using Zenject;

namespace Zalvevex.Quests
{
    /// <summary>
    /// While fewer than the maximum quests are active, replaces the seconds left until the next quest
    /// every frame: the seconds between quests less those since the last one was claimed, not below 0.
    /// </summary>
    public class UpdateTimeToNextQuestSystem : IExecuteSystem
    {
        [Inject]
        private QuestsConfig _questsConfig;

        private Contexts _contexts;
        private IGroup<MetaEntity> _activeQuests;

        public UpdateTimeToNextQuestSystem(Contexts contexts)
        {
            _contexts = contexts;
            _activeQuests = contexts.meta.GetGroup(MetaMatcher.AllOf(MetaMatcher.Quest).NoneOf(MetaMatcher.Destroy));
        }

        public void Execute()
        {
            if (_activeQuests.count >= _questsConfig.maxActiveQuests)
            {
                return;
            }
            var sinceLastClaim = (UnbiasedTime.Instance.Now() - _contexts.meta.lastQuestClaimedDate.value).TotalSeconds;
            _contexts.meta.ReplaceTimeToNextQuest((float)Math.Max(0.0, _questsConfig.secondsBetweenQuests - sinceLastClaim));
        }
    }
}
