/*
 * Shows a sprite on a UI Image, chosen by the string value of the StringView base and loaded
 * asynchronously through a SpriteDictionary. Start and OnValueChanged both cancel any pending
 * request, look up the current value and, once the load finishes without being cancelled, pass the
 * sprite to ApplySprite. The single spriteRequest field holds at most one pending load, so a newer
 * value supersedes an older one. ApplySprite can resize the Image's RectTransform to the sprite's
 * pixel size, remembering the original size the first time it does so.
 */
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using UnityEngine.UI;

public class StringViewImageSpriteSelector : StringView
{
    public SpriteDictionary IconDictionary;
        
    public bool UseSpriteSize = true;

    public Image Image;

    /// <summary>
    /// Set on the first resize; from then on cachedSpriteSize holds the Image's sizeDelta from
    /// before any sprite changed it.
    /// </summary>
    private bool hasCachedSpriteSize;
    private Vector2 cachedSpriteSize;

    private IProgressResult<float, Sprite> spriteRequest = null;

    private void Start()
    {
        if (spriteRequest != null)
        {
            spriteRequest.Cancel();
            spriteRequest = null;
        }
        
        IconDictionary.TryGetObject(Value, out spriteRequest);
        if (spriteRequest != null)
        {
            spriteRequest.Callbackable().OnCallback(result =>
            {
                // Clears the field only if it still points at this request, so a late callback
                // from an older, cancelled load can't drop a newer pending one.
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
            // No request came back, so the sprite is cleared but Image.enabled is left as it was.
            ApplySprite(false, null);
        }
    }

    private void SetSpriteSize(Vector2 newSize)
    {
        if(!hasCachedSpriteSize)
        {
            hasCachedSpriteSize = true;
            cachedSpriteSize = (Image.transform as RectTransform).sizeDelta;
        }
        ((RectTransform)Image.transform).sizeDelta = newSize;
    }
        
    private IProgressResult<float, Sprite> SetIcon(string iconId)
    {
        if (IconDictionary == null)
        {
            Debug.LogWarningFormat(this, "IconDictionary is not assigned on {0} with root {1}", this, transform.root);
                
            return null;
        }
            
        if (spriteRequest != null) {
            spriteRequest.Cancel();
            spriteRequest = null;
        }
        
        IconDictionary.TryGetObject(iconId, out spriteRequest);
            
        if (spriteRequest != null)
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
            ApplySprite(false, null);
        }

        return spriteRequest;
    }

    private void ApplySprite(bool hasSprite, Sprite newIcon)
    {
        // Unity's overloaded == reports a destroyed component as null, and the load callback can
        // arrive after the component is destroyed.
        if (this == null)
        {
            Debug.LogWarning("Trying to call ApplySprite() on an instance that has been destroyed.");
            return;
        }
            
        Image.sprite = newIcon;
        if (newIcon != null)
        {
            if (UseSpriteSize)
            {
                // Example: a 64x32 texture rect gives sizeDelta (64,32); with UseSpriteSize off,
                // the cached original size is restored instead.
                SetSpriteSize(new Vector2(newIcon.textureRect.width, newIcon.textureRect.height));
            }
            else if (hasCachedSpriteSize)
            {
                SetSpriteSize(cachedSpriteSize);
            }

            Image.enabled = true;
        }
        else if (hasSprite)
        {
            // The key was found but no sprite was loaded, so the Image is hidden.
            Image.enabled = false;
        }
    }

    protected override IProgressResult<float> OnValueChanged()
    {
        // Returns the pending request so the base can track its progress; it is null when no
        // request was made.
        return SetIcon(Value);
    }

    protected override void OnValidate()
    {
        
    }
}
