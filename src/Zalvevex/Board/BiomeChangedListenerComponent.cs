/*
 * Meta-context component holding a listener to call when the biome changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    public class BiomeChangedListenerComponent : IComponent {
        public IBiomeChangedListener listener;
    }
}
