/*
 * Empty enemy definition asset created from the Combat/Enemy menu.
 */
using UnityEngine;

namespace Zalvevex.Combat {
    [CreateAssetMenu(menuName = "Combat/Enemy")]
    public class Enemy : ScriptableObject {
    }
}
