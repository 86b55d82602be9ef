using UnityEngine;
using DarkTonic.MasterAudio;

[ExecuteInEditMode]
public class SetDefaultReplaceSpriteColor : MonoBehaviour
{
    [SerializeField] private Color replaceColor = new Color(77f / 255f, 240f / 255f, 0f / 255f);

    private void Awake()
    {
        #if UNITY_EDITOR
        // don't alter prefab
        if (MasterAudio.IsPrefab(gameObject))
        {
            enabled = false;
            return;
        }
        #endif
            
        GetComponent<SpriteRenderer>().color = replaceColor;
    }
}
