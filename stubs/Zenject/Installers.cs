// Stand-in for Zenject's installers (Installer<TDerived>, MonoInstaller, ScriptableObjectInstaller).
using UnityEngine;

namespace Zenject
{
    // Run from another installer by TDerived.Install(Container); the container creates and injects it.
    public abstract class Installer<TDerived> where TDerived : Installer<TDerived>
    {
        [Inject] protected DiContainer Container;
        public abstract void InstallBindings();
        public static void Install(DiContainer container) => container.Instantiate<TDerived>().InstallBindings();
    }

    public class MonoInstaller : MonoBehaviour
    {
        [Inject] protected internal DiContainer Container { get; internal set; }
        public virtual void InstallBindings() { }
    }

    public class ScriptableObjectInstaller : ScriptableObject
    {
        [Inject] protected internal DiContainer Container { get; internal set; }
        public virtual void InstallBindings() { }
    }
}
