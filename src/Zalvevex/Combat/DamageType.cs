/*
 * Damage category asset, checked by reference in DamageTypeConfig lists.
 */
using UnityEngine;

namespace Zalvevex.Combat {
    [CreateAssetMenu(menuName = "Combat/Damage Type")]
    public class DamageType : ScriptableObject {
    }
}
