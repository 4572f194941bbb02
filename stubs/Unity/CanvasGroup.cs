// Stand-in for Unity's CanvasGroup (UnityEngine): alpha, interactable and blocksRaycasts of a UI group.
namespace UnityEngine
{
    public class CanvasGroup : Component
    {
        [field: SerializeField] public float alpha { get; set; } = 1f;

        [field: SerializeField] public bool interactable { get; set; } = true;

        [field: SerializeField] public bool blocksRaycasts { get; set; } = true;
    }
}
