/*
 * Editor-created asset type with no fields, referenced by PickupDroppingNPCComponent.
 */
using UnityEngine;

namespace Zalvevex.NPC {
    [CreateAssetMenu(menuName = "NPC/Pickup Dropping NPC")]
    public class PickupDroppingNPC : ScriptableObject {
    }
}
