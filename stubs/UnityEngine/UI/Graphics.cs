// Stand-in for the engine's UI components (UnityEngine.UI Graphic, Image, Text, ScrollRect,
// InputField, GraphicRaycaster): they hold their values and draw nothing.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Something the UI draws, with a colour.</summary>
    public abstract class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    /// <summary>Shows a sprite.</summary>
    public class Image : Graphic
    {
        public Sprite sprite { get; set; }

        /// <summary>Sizes the image to its sprite's pixel size.</summary>
        public void SetNativeSize()
        {
            if (sprite != null && transform is RectTransform rect)
                rect.sizeDelta = new Vector2(sprite.textureRect.width, sprite.textureRect.height);
        }
    }

    /// <summary>Shows a text.</summary>
    public class Text : Graphic
    {
        public string text { get; set; } = "";
        public Font font { get; set; }
        public FontStyle fontStyle { get; set; }
        public int fontSize { get; set; } = 14;
    }

    /// <summary>A scrolling area; it takes the drags its content passes on.</summary>
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public void OnBeginDrag(PointerEventData eventData) { }
        public void OnDrag(PointerEventData eventData) { }
        public void OnEndDrag(PointerEventData eventData) { }
    }

    /// <summary>A text field; setting its text sends onValueChanged.</summary>
    public class InputField : UIBehaviour
    {
        string value = "";

        /// <summary>The event sent with the new text.</summary>
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        public OnChangeEvent onValueChanged { get; } = new OnChangeEvent();

        public string text
        {
            get { return value; }
            set
            {
                var newValue = value ?? "";
                if (this.value == newValue)
                    return;
                this.value = newValue;
                onValueChanged.Invoke(newValue);
            }
        }
    }

    /// <summary>Finds the UI graphics under a pointer; there is no pointer here.</summary>
    public class GraphicRaycaster : UIBehaviour
    {
        public void Raycast(PointerEventData eventData, System.Collections.Generic.List<RaycastResult> resultAppendList)
        {
        }
    }
}
