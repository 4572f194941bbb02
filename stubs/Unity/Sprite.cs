// Stand-in for Unity's Sprite (UnityEngine): a named image asset.
namespace UnityEngine
{
    public class Sprite : Object { }
}
