using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Experience {
    [Core]
    public class KillExperienceGainedComponent : IComponent {
    }
}
