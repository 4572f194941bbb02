/*
 * Sorts damage type assets into drown, enemy, fall and obstacle groups by list membership, with
 * the lists set in an editor-created asset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Combat {
    [CreateAssetMenu(menuName = "Combat/Damage Type Config")]
    public class DamageTypeConfig : ScriptableObject {
        public List<DamageType> drownDamageTypes = new List<DamageType>();
        public List<DamageType> enemyDamageTypes = new List<DamageType>();
        public List<DamageType> fallDamageTypes = new List<DamageType>();
        public List<DamageType> obstacleDamageTypes = new List<DamageType>();

        /// <summary>
        /// Contains compares references, so a type counts only if that exact asset is in the list.
        /// One type may sit in several lists and pass several checks, and null passes only if a
        /// list holds null.
        /// </summary>
        public bool IsDrownDamage(DamageType damageType) {
            return drownDamageTypes.Contains(damageType);
        }

        public bool IsEnemyDamage(DamageType damageType) {
            return enemyDamageTypes.Contains(damageType);
        }

        public bool IsFallDamage(DamageType damageType) {
            return fallDamageTypes.Contains(damageType);
        }

        public bool IsObstacleDamage(DamageType damageType) {
            return obstacleDamageTypes.Contains(damageType);
        }
    }
}
