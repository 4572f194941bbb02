/*
 * Tiles-context component naming the Tile asset that a tile entity uses.
 */
using Entitas;

namespace Zalvevex.Board {
    [Tiles]
    public class TileTypeComponent : IComponent {
        public Tile value;
    }
}
