/*
 * Core-context component holding a reference to an IActor instance for an entity.
 */
using Entitas;

namespace Zalvevex {
    [Core]
    public class ActorComponent : IComponent {
        public IActor instance;
    }
}
