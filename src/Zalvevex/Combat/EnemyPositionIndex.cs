/*
 * Looks up the enemy entity at a world position by scanning every entity with an Enemy component
 * and matching on rounded x and z.
 */
using System;
using Entitas;
using UnityEngine;

namespace Zalvevex.Combat {
    public class EnemyPositionIndex {
        private readonly IGroup<CoreEntity> _enemies;

        public EnemyPositionIndex(Contexts contexts) {
            _enemies = contexts.core.GetGroup(CoreMatcher.Enemy);
        }

        /// <summary>
        /// Each call is linear in the number of enemies, y is ignored, and the first match wins, or
        /// null if there is none. Exact halves round to even, so 0.5 and -0.5 both match 0.
        /// </summary>
        public CoreEntity Get(Vector3 position) {
            foreach (var enemy in _enemies) {
                if (enemy.hasPosition && Math.Round(enemy.position.value.x) == Math.Round(position.x)
                    && Math.Round(enemy.position.value.z) == Math.Round(position.z)) {
                    return enemy;
                }
            }
            return null;
        }
    }
}
