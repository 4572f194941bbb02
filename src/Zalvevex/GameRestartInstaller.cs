/*
 * Zenject installer that binds the concrete GameRestartService as one shared instance, which
 * RestartGameSystem injects.
 */
using UnityEngine;
using Zenject;

namespace Zalvevex
{
    public class GameRestartInstaller : Installer<GameRestartInstaller>
    {
        public override void InstallBindings()
        {
            Container.Bind<GameRestartService>().AsSingle();
        }
    }
}
