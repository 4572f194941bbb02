// Stand-in for Zenject's Installer<TDerived>: a working replacement for this project.
namespace Zenject
{
    /// <summary>A plain installer run from another one with TDerived.Install(Container).</summary>
    public abstract class Installer<TDerived> : InstallerBase where TDerived : Installer<TDerived>
    {
        /// <summary>Creates the installer through the container (so it gets it), then runs InstallBindings.</summary>
        public static void Install(DiContainer container)
        {
            container.Instantiate<TDerived>().InstallBindings();
        }
    }
}
