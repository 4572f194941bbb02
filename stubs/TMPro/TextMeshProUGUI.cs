// Stand-in for TextMeshPro's TextMeshProUGUI.
using System.Globalization;
using UnityEngine;

namespace TMPro;

public class TextMeshProUGUI : Behaviour
{
    [field: SerializeField] public string text { get; set; } = "";
    public void SetText(string text) => this.text = text;

    /// <summary>
    /// This uses string.Format; TextMeshPro parses its own {0:2} decimal-places syntax instead.
    /// </summary>
    public void SetText(string format, float arg0, float arg1) => text = string.Format(CultureInfo.InvariantCulture, format, arg0, arg1);
}
