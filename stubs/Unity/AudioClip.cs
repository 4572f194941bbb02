// Stand-in for Unity's AudioClip (UnityEngine): a named sound asset.
namespace UnityEngine
{
    public class AudioClip : Object { }
}
