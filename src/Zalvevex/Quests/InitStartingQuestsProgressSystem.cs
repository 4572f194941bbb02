/*
 * At startup, loads the saved starting-quests progress count into the meta context, with 0 if
 * nothing is stored. SaveStartingQuestsProgressSystem writes it back under the same key.
 */
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class InitStartingQuestsProgressSystem : IInitializeSystem
    {
        [Inject]
        private IStorageService _storageService;

        private Contexts _contexts;

        public InitStartingQuestsProgressSystem(Contexts contexts)
        {
            _contexts = contexts;
        }

        public void Initialize()
        {
            _contexts.meta.ReplaceStartingQuestsProgress(_storageService.GetInt("tbs.meta.startingQuestsProgress", 0));
        }
    }
}
