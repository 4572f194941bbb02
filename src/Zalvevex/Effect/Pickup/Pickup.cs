/*
 * Empty ScriptableObject creatable from the "Pickups/Pickup" asset menu.
 */
using UnityEngine;

namespace Zalvevex.Effect.Pickup {
    [CreateAssetMenu(menuName = "Pickups/Pickup")]
    public class Pickup : ScriptableObject {
    }
}
