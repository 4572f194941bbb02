// Stand-in for Entitas' IContexts: a working replacement for this project.
namespace Entitas
{
    public interface IContexts
    {
        IContext[] allContexts { get; }
    }
}
