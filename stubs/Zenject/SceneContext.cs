// Stand-in for Zenject's SceneContext.
using System.Collections.Generic;
using UnityEngine;

namespace Zenject
{
    [DefaultExecutionOrder(-9999)]
    public class SceneContext : MonoBehaviour
    {
        public List<MonoInstaller> Installers = new();
        public List<ScriptableObjectInstaller> ScriptableObjectInstallers = new();
        public DiContainer Container { get; private set; }

        // Installers (scriptable object ones first), NonLazy bindings, then every MonoBehaviour of the scene, inactive ones included.
        private void Awake()
        {
            Container = new DiContainer();
            foreach (var installer in ScriptableObjectInstallers) { installer.Container = Container; installer.InstallBindings(); }
            foreach (var installer in Installers) { installer.Container = Container; installer.InstallBindings(); }
            Container.ResolveRoots();
            foreach (var behaviour in FindObjectsOfType<MonoBehaviour>(true)) Container.Inject(behaviour);
        }
    }
}
