// Stand-in for Zenject's SceneContext: a working replacement for this project.
using System.Collections.Generic;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// Awakes before the scene's other behaviours: makes the container, runs the scriptable object
    /// installers then the mono installers, creates the NonLazy bindings, then injects every
    /// MonoBehaviour of the scene (inactive ones and the installers included).
    /// </summary>
    [DefaultExecutionOrder(-9999)]
    public class SceneContext : MonoBehaviour
    {
        public List<MonoInstaller> Installers = new List<MonoInstaller>();
        public List<ScriptableObjectInstaller> ScriptableObjectInstallers = new List<ScriptableObjectInstaller>();

        public DiContainer Container { get; private set; }

        private void Awake()
        {
            Container = new DiContainer();
            foreach (var installer in ScriptableObjectInstallers)
            {
                installer.Container = Container;
                installer.InstallBindings();
            }
            foreach (var installer in Installers)
            {
                installer.Container = Container;
                installer.InstallBindings();
            }
            Container.ResolveRoots();
            foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>(true))
            {
                Container.Inject(behaviour);
            }
        }
    }
}
