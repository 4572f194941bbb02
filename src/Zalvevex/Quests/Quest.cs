/*
 * Editor-created quest definition: a localization key, an ordered list of tiers with goal, gold
 * and experience, and a progress-notification interval. Its localization service comes through
 * Zenject field injection, so the asset must be injected before GetDescription is called.
 */
using System;
using System.Collections.Generic;
using Zalvevex.Common;
using UnityEngine;
using Zenject;

namespace Zalvevex.Quests
{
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
        public int notifyProgressInterval;

        [Inject] private readonly LocalizationService _localizationService;

        public string GetDescription(int tier, int goal, string[] parameters)
        {
            // The goal fills {0} and the parameters follow, so goal 5 with ["red"] turns "{0} {1}"
            // into "5 red".
            var args = new List<object> { goal };
            if (parameters != null)
            {
                args.AddRange(parameters);
            }
            return string.Format(_localizationService.GetLocalizedText(descriptionKey), args.ToArray());
        }

        public Tier GetReward(int tier)
        {
            // Throws if tier lies outside the list, so valid values run from 0 to tiers.Count - 1.
            return tiers[tier];
        }
    }
}
