// Stand-in for Zenject's MonoInstaller: a working replacement for this project.
using UnityEngine;

namespace Zenject
{
    /// <summary>An installer living on a scene GameObject; SceneContext gives it its container.</summary>
    public class MonoInstaller : MonoBehaviour
    {
        [Inject] protected internal DiContainer Container { get; internal set; }

        public virtual void InstallBindings()
        {
        }
    }
}
