/*
 * Base tile asset created from the Tiles/Tile menu; DestructibleTile extends it.
 */
using UnityEngine;

namespace Zalvevex.Board {
    [CreateAssetMenu(menuName = "Tiles/Tile")]
    public class Tile : ScriptableObject {
    }
}
