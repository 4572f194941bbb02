/*
 * Empty ScriptableObject type created from the Tiles/Tileset menu.
 */
using UnityEngine;

namespace Zalvevex.Board {
    [CreateAssetMenu(menuName = "Tiles/Tileset")]
    public class Tileset : ScriptableObject {
    }
}
