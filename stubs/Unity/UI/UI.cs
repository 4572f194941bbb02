// Stand-in for Unity UI's Button and Image: a click is button.onClick.Invoke().
using UnityEngine.Events;

namespace UnityEngine.UI;

public class Button : Behaviour
{
    public UnityEvent onClick { get; } = new();
}

public class Image : Behaviour
{
    [field: SerializeField] public Sprite sprite { get; set; }
    [field: SerializeField] public float fillAmount { get; set; } = 1f;
}
