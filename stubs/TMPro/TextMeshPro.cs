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

    /// <summary>A text's gradient of corner colours; the game's code names no corner, so none is held here.</summary>
    public struct VertexGradient
    {
    }

    /// <summary>Base of the TextMeshPro text components.</summary>
    public abstract class TMP_Text : Graphic
    {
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
