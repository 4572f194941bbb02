using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    /// <summary>
    /// Board coordinates: x is the column, y the row.
    /// </summary>
    [Core]
    public class TileCoordsComponent : IComponent {
        public int x;
        public int y;
    }
}
