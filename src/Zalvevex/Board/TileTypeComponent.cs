using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    /// <summary>
    /// The tile asset of a tile entity.
    /// </summary>
    [Tiles]
    public class TileTypeComponent : IComponent {
        public Tile value;
    }
}
