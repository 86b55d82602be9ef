/*
 * Does the same value-driven sprite selection as the Image selector, but for a SpriteRenderer,
 * resizing by transform scale instead of RectTransform size. Start and SetIcon cancel any pending
 * load, look up the current value in IconDictionary and apply the result once it finishes without
 * being cancelled. ForceUpdate lets another component rerun the lookup, for example after
 * replacing IconDictionary.
 */
using Loxodon.Framework.Asynchronous;
using UnityEngine;

public class StringViewSpriteRendererSpriteSelector : TalmeRa.SurvivalCity.Unity.StringView
{
    public TalmeRa.SurvivalCity.Unity.SpriteDictionary IconDictionary;
        
    public bool UseSpriteSize = true;
    public SpriteRenderer SpriteRenderer;

    private bool hasCachedSpriteSize;
    /// <summary>
    /// Starts at one. It is replaced by transform.localScale on the first resize and restored when
    /// UseSpriteSize is off.
    /// </summary>
    private Vector3 cachedScale = Vector3.one;

    private IProgressResult<float, Sprite> spriteRequest = null;
    
    private void Start()
    {
        if (spriteRequest != null)
        {
            spriteRequest.Cancel();
            spriteRequest = null;
        }
        
        // Here the boolean result picks the branch, where the Image selector tests the request for
        // null.
        if (IconDictionary.TryGetObject(Value, out spriteRequest))
        {
            spriteRequest.Callbackable().OnCallback(result =>
            {
                if (spriteRequest == result)
                {
                    spriteRequest = null;
                }

                if (!result.IsCancelled)
                {
                    // Start applies the sprite with the same size handling as SetIcon.
                    ApplySprite(true, result.Result);
                }
            });
        }
        else
        {
            // A missing key in Start clears the sprite directly, without touching scale.
            SpriteRenderer.sprite = null;
        }
    }

    private void SetSpriteSize(Vector3 newSize)
    {
        if(!hasCachedSpriteSize)
        {
            hasCachedSpriteSize = true;
            cachedScale = transform.localScale;
        }
        SpriteRenderer.transform.localScale = newSize;
    }
        
    private IProgressResult<float, Sprite> SetIcon(string iconId)
    {
        if (IconDictionary == null)
        {
            Debug.LogWarningFormat("IconDictionary is not assigned: {0}", gameObject.name);
                
            return null;
        }
            
        if (spriteRequest != null) {
            spriteRequest.Cancel();
            spriteRequest = null;
        }
        
        if (IconDictionary.TryGetObject(iconId, out spriteRequest))
        {
            spriteRequest.Callbackable().OnCallback(result =>
            {
                if (spriteRequest == result)
                {
                    spriteRequest = null;
                }
                if (!result.IsCancelled)
                {
                    ApplySprite(true, result.Result);
                }
            });
        }
        else
        {
            // Clears the sprite; with a null sprite, ApplySprite leaves the scale as it is.
            ApplySprite(false, null);
        }

        return spriteRequest;
    }

    private void ApplySprite(bool hasSprite, Sprite newIcon)
    {
        SpriteRenderer.sprite = newIcon;
        if (newIcon != null)
        {
            if (UseSpriteSize)
            {
                // Scale equals the texture rect in pixels; for example, a 64x32 rect gives
                // localScale (64,32,1).
                SetSpriteSize(new Vector3(newIcon.textureRect.width, newIcon.textureRect.height, 1));
            }
            else if (hasCachedSpriteSize)
            {
                SetSpriteSize(cachedScale);
            }
        }
    }

    /// <summary>
    /// Reruns SetIcon with the current value, cancelling any pending load, and discards the
    /// returned request.
    /// </summary>
    public void ForceUpdate()
    {
        SetIcon(Value);
    }

    protected override IProgressResult<float> OnValueChanged()
    {
        return SetIcon(Value);
    }

    protected override void OnValidate()
    {
        
    }
}
