// Stand-in for Entitas' UnsafeAERC: a working replacement for this project.
namespace Entitas
{
    /// <summary>Counts retains without recording who holds them.</summary>
    public sealed class UnsafeAERC : IAERC
    {
        private int _retainCount;

        public int retainCount => _retainCount;

        public void Retain(object owner) => _retainCount++;

        public void Release(object owner)
        {
            if (_retainCount == 0)
            {
                throw new EntitasException("Cannot release " + owner + "!", "The entity is not retained.");
            }
            _retainCount--;
        }
    }
}
