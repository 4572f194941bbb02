// Stand-in for Entitas' GroupEvent: a working replacement for this project.
namespace Entitas
{
    public enum GroupEvent
    {
        Added,
        Removed,
        AddedOrRemoved
    }
}
