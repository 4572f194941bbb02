using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.Skins {
    [Requests]
    public class ChangeSkinRequestComponent : IComponent {
    }
}
