/*
 * Empty core-context marker component with no fields.
 */
using Entitas;

namespace Zalvevex {
    [Core]
    public class PrefabComponent : IComponent {
    }
}
