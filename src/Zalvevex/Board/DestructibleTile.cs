using UnityEngine;

namespace Zalvevex.Board {
    /// <summary>
    /// swingSword makes the player swing at the tile when moving onto it.
    /// </summary>
    [CreateAssetMenu(menuName = "Tiles/Destructible Tile")]
    public class DestructibleTile : Tile {
        public bool swingSword;
    }
}
