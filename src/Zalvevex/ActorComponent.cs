using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    /// <summary>
    /// The view of a core entity: the behaviour standing for it in the scene.
    /// </summary>
    [Core]
    public class ActorComponent : IComponent {
        public IActor instance;
    }
}
