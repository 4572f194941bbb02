using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Quests
{
    /// <summary>
    /// startingQuests are the first quests of a new player; new quests are drawn from quests, at
    /// most maxActiveQuests at a time, one every secondsBetweenQuests.
    /// </summary>
    [CreateAssetMenu(menuName = "Quests/Config")]
    public class QuestsConfig : ScriptableObject
    {
        public List<Quest> startingQuests = new List<Quest>();
        public int maxActiveQuests;
        public List<Quest> quests = new List<Quest>();
        public float secondsBetweenQuests;
    }
}
