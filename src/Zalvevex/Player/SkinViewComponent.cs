using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Player {
    [Core]
    public class SkinViewComponent : IComponent {
    }
}
