// Stand-in for the engine's UI event system (UnityEngine.EventSystems EventSystem, UIBehaviour,
// BaseEventData, PointerEventData and the pointer, drag and drop handler interfaces): no pointer
// ever reaches the UI here; the handlers are called only by whoever calls them.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>Base of the UI's behaviours.</summary>
    public abstract class UIBehaviour : MonoBehaviour
    {
    }

    /// <summary>Sends pointer events to the UI; no pointer is over the UI here.</summary>
    public class EventSystem : UIBehaviour
    {
        static EventSystem currentSystem;

        /// <summary>Whether the application has focus; the game's debug window sets it by reflection.</summary>
        bool m_HasFocus = true;

        /// <summary>The event system of the scene, made on first use.</summary>
        public static EventSystem current
        {
            get
            {
                if (!currentSystem)
                    currentSystem = new GameObject("EventSystem").AddComponent<EventSystem>();
                return currentSystem;
            }
        }

        public bool IsPointerOverGameObject() { return false; }
        public bool IsPointerOverGameObject(int pointerId) { return false; }
    }

    /// <summary>The data of a UI event.</summary>
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
        }
    }

    /// <summary>The data of a pointer event.</summary>
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public int pointerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerDrag { get; set; }
        public List<GameObject> hovered { get; } = new List<GameObject>();
    }

    /// <summary>A UI object hit by a pointer ray.</summary>
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    /// <summary>Marks a receiver of UI events.</summary>
    public interface IEventSystemHandler
    {
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public interface IDropHandler : IEventSystemHandler
    {
        void OnDrop(PointerEventData eventData);
    }
}
