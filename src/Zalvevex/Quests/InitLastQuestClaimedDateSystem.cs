/*
 * At initialization, loads the stored last claim date into its unique meta component, which gives
 * GrantQuestSystem the base for its countdown. Reactive collectors already exist by then, so this
 * replace also reaches the save and notify systems.
 */
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class InitLastQuestClaimedDateSystem : IInitializeSystem
    {
        [Inject]
        private IStorageService _storageService;

        private Contexts _contexts;

        public InitLastQuestClaimedDateSystem(Contexts contexts)
        {
            _contexts = contexts;
        }

        public void Initialize()
        {
            // DateTime.MinValue when nothing is stored. The key must match SaveLastQuestClaimedDateSystem.
            _contexts.meta.ReplaceLastQuestClaimedDate(_storageService.GetDate("tbs.meta.lastQuestClaimedDate"));
        }
    }
}
