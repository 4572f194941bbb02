using Entitas;
using Zalvevex.Board;
using Zalvevex.Common;
using Zalvevex.Quests;
using Zalvevex.RateUs;
using Zalvevex.RemoteSettings;
using UnityEngine;
using Zenject;

namespace Zalvevex {
    /// <summary>
    /// Builds the game's systems, injects them, and runs them each frame. A restart initializes them again, so
    /// saved state is read anew.
    /// </summary>
    public class GameController : MonoBehaviour, IGameRestart {
        [Inject] private readonly Contexts _contexts;
        [Inject] private readonly DiContainer _container;

        private InjectableFeature _systems;

        private void Start() {
            _systems = new InjectableFeature();
            _systems.Add(new BiomeSystem(_contexts));
            _systems.Add(new RateUsSystem(_contexts));
            _systems.Add(new QuestsSystem(_contexts));
            _systems.Add(new RemoteSettingsSystem(_contexts));
            _systems.Add(new RestartGameSystem(_contexts));
            _systems.Add(new InitActorAnimationSystem(_contexts));
            _systems.Add(new UiEventSystems(_contexts));
            _systems.Add(new DestroyEntitiesSystem(_contexts));
            _systems.Add(new SaveStorageSystem(_contexts));
            _container.Inject(_systems);

            _contexts.meta.ReplaceGameState(GameState.MainMenu, GameState.MainMenu);
            _systems.Initialize();
        }

        private void Update() {
            _systems.Execute();
            _systems.Cleanup();
        }

        public void OnGameRestart() {
            _systems.Initialize();
        }
    }
}
