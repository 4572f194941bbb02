// Stand-in for Unity UI's Image (UnityEngine.UI): sprite, fill amount and color.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        [field: SerializeField] public Sprite sprite { get; set; }

        [field: SerializeField] public float fillAmount { get; set; } = 1f;

        [field: SerializeField] public Color color { get; set; } = Color.white;
    }
}
