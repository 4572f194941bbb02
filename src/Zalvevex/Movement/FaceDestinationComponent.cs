/*
 * Data-free core marker component attached to or absent from entities.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class FaceDestinationComponent : IComponent {
    }
}
