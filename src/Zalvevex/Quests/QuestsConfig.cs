/*
 * Editor asset configuring quest granting: the random quest pool, the active-quest cap and the
 * seconds between grants. It also holds a separate list of starting quests.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Quests
{
    [CreateAssetMenu(menuName = "Quests/Config")]
    public class QuestsConfig : ScriptableObject
    {
        public List<Quest> startingQuests = new List<Quest>();
        public int maxActiveQuests;
        public List<Quest> quests = new List<Quest>();
        public float secondsBetweenQuests;
    }
}
