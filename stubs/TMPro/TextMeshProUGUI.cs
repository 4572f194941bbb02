// Stand-in for TextMeshPro's TextMeshProUGUI (TMPro): a text; SetText(format, a, b) puts the numbers in {0} and {1}.
using System.Globalization;
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : Behaviour
    {
        [field: SerializeField] public string text { get; set; } = "";

        public void SetText(string text) => this.text = text;

        public void SetText(string format, float arg0, float arg1) =>
            text = format.Replace("{0}", arg0.ToString(CultureInfo.InvariantCulture)).Replace("{1}", arg1.ToString(CultureInfo.InvariantCulture));
    }
}
