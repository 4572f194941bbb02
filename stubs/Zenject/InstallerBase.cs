// Stand-in for Zenject's InstallerBase: a working replacement for this project.
namespace Zenject
{
    public abstract class InstallerBase
    {
        [Inject] protected DiContainer Container;

        public abstract void InstallBindings();
    }
}
