/*
 * Core-context integer grid coordinates; UpdateBiomeSystem reads y as the player's row.
 */
using Entitas;

namespace Zalvevex.Board {
    [Core]
    public class TileCoordsComponent : IComponent {
        public int x;
        public int y;
    }
}
