/*
 * Fieldless Core marker component: an entity either has it or not.
 */
using Entitas;

namespace Zalvevex.Sound {
    [Core]
    public class CharacterSoundsSetComponent : IComponent {
    }
}
