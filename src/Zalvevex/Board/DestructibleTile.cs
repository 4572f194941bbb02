/*
 * Tile asset variant that adds a swingSword flag, created from the Tiles/Destructible Tile menu.
 */
using UnityEngine;

namespace Zalvevex.Board {
    [CreateAssetMenu(menuName = "Tiles/Destructible Tile")]
    public class DestructibleTile : Tile {
        public bool swingSword;
    }
}
