/*
 * Builds the game's Entitas system pipeline and drives it from Unity's update loop. Start adds the
 * systems in a fixed order, injects them, sets the main-menu game state and initializes them. Each
 * frame runs Execute and then Cleanup, so destruction and saving come after all gameplay and
 * notification systems. A restart clears unlocked biomes and runs Initialize again on the same
 * systems.
 */
using Entitas;
using Zalvevex.Board;
using Zalvevex.Combat;
using Zalvevex.Common;
using Zalvevex.Effect.ExtraLifes;
using Zalvevex.Player;
using Zalvevex.Quests;
using Zalvevex.RateUs;
using Zalvevex.RemoteSettings;
using Zalvevex.Revive;
using UnityEngine;
using Zenject;

namespace Zalvevex {
    public class GameController : MonoBehaviour, IGameRestart {
        [Inject] private readonly Contexts _contexts;
        [Inject] private readonly DiContainer _container;

        private InjectableFeature _systems;

        private void Start() {
            // Systems run in the order added, so notification systems see this frame's changes
            // before DestroyEntitiesSystem removes flagged entities and SaveStorageSystem saves.
            _systems = new InjectableFeature();
            _systems.Add(new BiomeSystem(_contexts));
            _systems.Add(new RateUsSystem(_contexts));
            _systems.Add(new QuestsSystem(_contexts));
            _systems.Add(new RemoteSettingsSystem(_contexts));
            _systems.Add(new RestartGameSystem(_contexts));
            _systems.Add(new InitActorAnimationSystem(_contexts));
            _systems.Add(new NotifyPlayerTileCoordsListenersSystem(_contexts));
            _systems.Add(new NotifyPlayerMovementDestinationListenersSystem(_contexts));
            _systems.Add(new NotifyPlayerSpeedModifierListenersSystem(_contexts));
            _systems.Add(new NotifyExtraLifesChangeListenersSystem(_contexts));
            _systems.Add(new NotifyPlayerDamagedListenersSystem(_contexts));
            _systems.Add(new NotifyPlayerKilledListenersSystem(_contexts));
            _systems.Add(new NotifyEnemyKilledListenersSystem(_contexts));
            _systems.Add(new NotifyRebuildBoardListenersSystem(_contexts));
            _systems.Add(new UiEventSystems(_contexts));
            _systems.Add(new DestroyEntitiesSystem(_contexts));
            _systems.Add(new SaveStorageSystem(_contexts));
            // Fills the systems' [Inject] fields, such as SaveStorageSystem's storage service,
            // before any of them runs.
            _container.Inject(_systems);

            // The game state exists before Initialize, so initializing systems can read it.
            _contexts.meta.ReplaceGameState(GameState.MainMenu, GameState.MainMenu);
            _systems.Initialize();
        }

        private void Update() {
            _systems.Execute();
            // Cleanup follows Execute, so entities flagged Destroy during Execute live through the
            // whole frame.
            _systems.Cleanup();
        }

        public void OnGameRestart() {
            // The load adds the saved unlocked biomes again, so the earlier ones go first.
            foreach (var entity in _contexts.meta.GetGroup(MetaMatcher.UnlockedBiome).GetEntities()) {
                entity.Destroy();
            }
            // The same system instances are initialized again; nothing is rebuilt.
            _systems.Initialize();
        }
    }
}
