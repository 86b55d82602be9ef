// Stand-in for TextMeshPro (TMPro TMP_Text, TextMeshProUGUI, TMP_FontAsset, FontStyles,
// VertexGradient): text components that hold their values and draw nothing.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>A font asset of TextMeshPro.</summary>
    public class TMP_FontAsset : Object
    {
    }

    /// <summary>Text styles, combinable; the game's assets name them, its code names none.</summary>
    [System.Flags]
    public enum FontStyles
    {
        Normal = 0
    }

    /// <summary>The colours at the four corners of a text's gradient.</summary>
    public struct VertexGradient
    {
        public Color topLeft;
        public Color topRight;
        public Color bottomLeft;
        public Color bottomRight;
    }

    /// <summary>Base of the TextMeshPro text components.</summary>
    public abstract class TMP_Text : MaskableGraphic
    {
        public string text { get; set; } = "";
        public TMP_FontAsset font { get; set; }
        public FontStyles fontStyle { get; set; }
        public float fontSize { get; set; } = 36f;
        public bool enableAutoSizing { get; set; }
        public bool enableVertexGradient { get; set; }
        public VertexGradient colorGradient { get; set; }
    }

    /// <summary>A TextMeshPro text in a UI.</summary>
    public class TextMeshProUGUI : TMP_Text
    {
    }
}
