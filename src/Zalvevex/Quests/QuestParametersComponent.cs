using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Quests {
    /// <summary>
    /// Values filled into the quest's description.
    /// </summary>
    [Meta]
    public class QuestParametersComponent : IComponent {
        public string[] parameters;
    }
}
