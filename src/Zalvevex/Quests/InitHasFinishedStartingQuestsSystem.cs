/*
 * At startup, loads the saved finished-starting-quests flag into the meta context, with false if
 * nothing is stored. SaveHasFinishedStartingQuestsSystem writes it back under the same key.
 */
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class InitHasFinishedStartingQuestsSystem : IInitializeSystem
    {
        [Inject]
        private IStorageService _storageService;

        private Contexts _contexts;

        public InitHasFinishedStartingQuestsSystem(Contexts contexts)
        {
            _contexts = contexts;
        }

        public void Initialize()
        {
            _contexts.meta.ReplaceHasFinishedStartingQuests(_storageService.GetBool("tbs.meta.hasFinishedStartingQuests", false));
        }
    }
}
