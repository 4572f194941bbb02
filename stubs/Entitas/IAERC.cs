// Stand-in for Entitas' IAERC (entity retain counting): a working replacement for this project.
namespace Entitas
{
    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }
}
