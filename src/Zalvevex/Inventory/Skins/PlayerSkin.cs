/*
 * Editor-created skin asset pairing an integer idleId with the prefab SkinBehaviour instantiates.
 */
using UnityEngine;

namespace Zalvevex.Inventory.Skins {
    [CreateAssetMenu(menuName = "Skins/Player Skin")]
    public class PlayerSkin : ScriptableObject {
        public int idleId;
        public GameObject prefab;
    }
}
