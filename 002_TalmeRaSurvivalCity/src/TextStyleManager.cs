/*
 * Keeps a serialized list of text styles in a ScriptableObject and copies a chosen style's font,
 * style, colour and size onto legacy UI Text or TextMeshProUGUI components. Callers reach the
 * single asset through Instance and look a style up by id. TryApply skips an unknown id silently,
 * while Apply logs a warning for it. Each style holds a separate config for each of the two text
 * types, and only the config that matches the component is applied.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;

[CreateAssetMenu]
public class TextStyleManager : ScriptableObject {
    static TextStyleManager _instance;
    public static TextStyleManager Instance {
        get {
            // Loads lazily on first access and requires an asset named TextStyleManager under a
            // Resources folder. Without that asset, _instance stays null and the load is retried
            // on every access.
            if (_instance == null) {
                _instance = Resources.Load<TextStyleManager>("TextStyleManager");
            }
            return _instance;
        }
    }
    [SerializeField]
    bool hasUnappliedChanges = false;

    public List<TextStyle> textStyles;

    /// <summary>
    /// Linear search that returns the first style whose id matches exactly. With duplicate ids the
    /// later entries are never reached, and an unknown id yields null.
    /// </summary>
    private TextStyle GetTextStyle(string id) {
        for (int i = 0; i < textStyles.Count; i++) {
            if (textStyles[i].id == id) return textStyles[i];
        }
        return null;
    }
    public void TryApply(Text text, string id) {
        var style = GetTextStyle(id);
        if (style == null) return;
        style.uGuiTextConfig.Apply(text);
    }
    public void Apply(Text text, string id) {
        var style = GetTextStyle(id);
        if (style == null) {
            // Passing the text object as the log context lets the warning be traced back to that
            // object in the editor.
            Debug.LogWarningFormat(text, "TextStyle {0} on object {1} not found.", id, text.name);
            return;
        }
        style.uGuiTextConfig.Apply(text);
    }
    public void TryApply(TextMeshProUGUI textMesh, string id) {
        var style = GetTextStyle(id);
        if (style == null) return;
        style.textMeshProConfig.Apply(textMesh);
    }
    public void Apply(TextMeshProUGUI textMesh, string id) {
        var style = GetTextStyle(id);
        if (style == null) {
            Debug.LogWarningFormat(textMesh, "TextStyle {0} on object {1} not found.", id, textMesh.name);
            return;
        }
        style.textMeshProConfig.Apply(textMesh);
    }

    [System.Serializable]
    public class TextStyle {
        public string name;
        public string id;

        public TextMeshProUGUIConfig textMeshProConfig;
        [System.Serializable]
        public class TextMeshProUGUIConfig {
            public TMP_FontAsset Font;
            public FontStyles fontStyles;
            public Color color = Color.white;
            public float size = 12;
            public bool useColorGradient = false;
            public VertexGradient gradient = new VertexGradient();
            public void Apply(TextMeshProUGUI textMesh) {
                // Auto-sizing is switched off first so that the fixed size set below is the one
                // TextMeshPro uses.
                textMesh.enableAutoSizing = false;
                textMesh.font = Font;
                textMesh.fontStyle = fontStyles;
                textMesh.color = color;
                textMesh.fontSize = size;
                // The gradient below is always copied but is only drawn when this flag is true.
                textMesh.enableVertexGradient = useColorGradient;
                textMesh.colorGradient = gradient;
            }
        }
        public UGUITextConfig uGuiTextConfig;
        [System.Serializable]
        public class UGUITextConfig {
            public Font Font;
            public FontStyle fontStyle;
            public Color color = Color.white;
            public int size = 12;
            /// <summary>
            /// Unlike the TextMeshPro config, this one has no auto-size or gradient handling and
            /// sets only font, style, colour and size.
            /// </summary>
            public void Apply(Text text) {
                text.font = Font;
                text.fontStyle = fontStyle;
                text.color = color;
                text.fontSize = size;
            }
        }
    }
}
