using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.Skins {
    [Core]
    public class CurrentEquippedSkinComponent : IComponent {
    }
}
