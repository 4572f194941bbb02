/*
 * Meta component holding a listener for unlocked-biome notifications.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    public class UnlockedBiomeListenerComponent : IComponent
    {
        public IUnlockedBiomeListener listener;
    }
}
