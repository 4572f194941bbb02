/*
 * Core component holding an integer count of extra lives.
 */
using Entitas;

namespace Zalvevex.Effect.ExtraLifes {
    [Core]
    public class ExtraLifesComponent : IComponent {
        public int value;
    }
}
