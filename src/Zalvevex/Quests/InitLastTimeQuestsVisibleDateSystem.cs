/*
 * At initialization, loads the stored date on which quests were last visible into its unique meta
 * component. The reactive collectors are already active at that point, so this first replace also
 * triggers the matching save and notify systems.
 */
using Entitas;
using Zalvevex.Common;
using Zenject;

namespace Zalvevex.Quests
{
    public class InitLastTimeQuestsVisibleDateSystem : IInitializeSystem
    {
        [Inject]
        private IStorageService _storageService;

        private Contexts _contexts;

        public InitLastTimeQuestsVisibleDateSystem(Contexts contexts)
        {
            _contexts = contexts;
        }

        public void Initialize()
        {
            // DateTime.MinValue when nothing is stored. The key must match SaveLastTimeQuestsVisibleDateSystem.
            _contexts.meta.ReplaceLastTimeQuestsVisibleDate(_storageService.GetDate("tbs.meta.lastTimeQuestsVisibleDate"));
        }
    }
}
