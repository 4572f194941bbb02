// Stand-in for Zenject's ScriptableObjectInstaller: a working replacement for this project.
using UnityEngine;

namespace Zenject
{
    /// <summary>An installer asset; SceneContext gives it its container.</summary>
    public class ScriptableObjectInstaller : ScriptableObject
    {
        [Inject] protected internal DiContainer Container { get; internal set; }

        public virtual void InstallBindings()
        {
        }
    }
}
