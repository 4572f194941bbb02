using System;
using System.Collections.Generic;
using Zalvevex.Common;
using UnityEngine;
using Zenject;

namespace Zalvevex.Quests
{
    /// <summary>
    /// A quest kind. Its tiers, indexed from 0, set the goal and the reward. The localized
    /// description gets the goal as {0} and the parameters as {1}, {2} and so on. The asset needs
    /// injecting to reach the LocalizationService.
    /// </summary>
    [CreateAssetMenu(menuName = "Quests/Quest")]
    public class Quest : ScriptableObject
    {
        [Serializable]
        public class Tier
        {
            public int goal;
            public int gold;
            public int experience;
        }

        public string descriptionKey;
        public List<Tier> tiers = new List<Tier>();
        /// <summary>
        /// Progress is shown during play only at multiples of this; 0 shows every change.
        /// </summary>
        public int notifyProgressInterval;

        [Inject] private readonly LocalizationService _localizationService;

        public string GetDescription(int tier, int goal, string[] parameters)
        {
            var args = new List<object> { goal };
            if (parameters != null)
            {
                args.AddRange(parameters);
            }
            return string.Format(_localizationService.GetLocalizedText(descriptionKey), args.ToArray());
        }

        /// <summary>
        /// The tier carries the gold and experience reward.
        /// </summary>
        public Tier GetReward(int tier)
        {
            return tiers[tier];
        }
    }
}
