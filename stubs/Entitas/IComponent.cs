// Stand-in for Entitas' IComponent: a working replacement for this project.
namespace Entitas
{
    /// <summary>Marker for the data classes entities hold by component index.</summary>
    public interface IComponent
    {
    }
}
