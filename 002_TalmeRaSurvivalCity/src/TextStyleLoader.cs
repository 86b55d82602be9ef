/*
 * Copies the text style named by textStyleId onto whichever legacy UI Text and TextMeshProUGUI
 * components sit on the same GameObject, using the shared TextStyleManager asset; TryApply skips
 * an unknown id silently, while Apply logs a warning for it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TextStyleLoader : MonoBehaviour {
    public string textStyleId;

	public void TryApply() {
        var uGuiText = GetComponent<Text>();
        if (uGuiText != null) {
            TextStyleManager.Instance.TryApply(uGuiText, textStyleId);
        }
        var textMesh = GetComponent<TextMeshProUGUI>();
        if (textMesh != null) {
            TextStyleManager.Instance.TryApply(textMesh, textStyleId);
        }
    }
    public void Apply() {
        var uGuiText = GetComponent<Text>();
        if (uGuiText != null) {
            TextStyleManager.Instance.Apply(uGuiText, textStyleId);
        }
        var textMesh = GetComponent<TextMeshProUGUI>();
        if (textMesh != null) {
            TextStyleManager.Instance.Apply(textMesh, textStyleId);
        }
    }
}
