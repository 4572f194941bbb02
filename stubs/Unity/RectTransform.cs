// Stand-in for Unity's RectTransform (UnityEngine): a Transform with a size.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        [field: SerializeField] public Vector2 sizeDelta { get; set; }
    }
}
