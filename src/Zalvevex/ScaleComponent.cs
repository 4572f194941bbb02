/*
 * Empty Core component; as it has no fields, only its presence matters.
 */
using Entitas;

namespace Zalvevex {
    [Core]
    public class ScaleComponent : IComponent {
    }
}
