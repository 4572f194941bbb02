using UnityEngine;

namespace Zalvevex.Inventory.Skins {
    /// <summary>
    /// idleId picks the skin's idle variant in the player animator.
    /// </summary>
    [CreateAssetMenu(menuName = "Skins/Player Skin")]
    public class PlayerSkin : ScriptableObject {
        public int idleId;
        public GameObject prefab;
    }
}
