using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.MetaLevel {
    /// <summary>
    /// Flag: the player levelled up.
    /// </summary>
    [Requests]
    [Unique]
    public class LevelUpComponent : IComponent {
    }
}
