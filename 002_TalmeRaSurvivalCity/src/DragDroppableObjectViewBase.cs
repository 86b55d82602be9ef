/*
 * Base for a dragged UI object that binds to a UI entity through a separate listener entity and
 * reports a drop when it is disabled. Initialize creates the listener entity if needed and lets
 * the subclass register its listeners in SetUp. It then stores the dragged id, whose setter calls
 * OnValueUpdated. Drag events reach the subclass only while the pointer hovers a droppable
 * element. Ending the drag destroys the GameObject, and OnDisable then queues a drop action for
 * the dragged id and destroys the listener entity.
 */
using BitBenderGames;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity
{
    public abstract class DragDroppableObjectViewBase<TEntity>: MonoBehaviour, IDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Id of the UI entity created in Initialize to carry this view's listener components;
        /// reset to UIEntityId.Empty in OnDisable.
        /// </summary>
        UIEntityId listenerEntityId;

        public UIEntityId DraggedEntityId
        {
            get { return draggedEntityId;}
            // Every assignment, including the reset to Empty in OnDisable, runs the subclass's
            // OnValueUpdated.
            private set { draggedEntityId = value;
                OnValueUpdated();
            }
        }
        
        UIEntityId draggedEntityId;
        
        public abstract void OnEventDrag(PointerEventData eventData, GameObject droppableElementGameObject);

        public abstract void OnEventEndDrag(PointerEventData eventData);

        protected abstract void OnValueUpdated();
        
        protected global::UIEntity GetListenerEntity()
        {
            return Unity.UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        }
        
        
        
        protected virtual bool Filter(TEntity entity)
        {
            // Default accepts any non-null entity; the survivor-template subclass adds its own
            // condition on top of this check.
            return entity != null;
        }

        /**
     * <summary>
     * Should only be called once at the beginning. This is the mediator between the UIEntity and the listener (which is this instance)
     * </summary>
     * <param name="identifier">The entity that surves as mediator between the UIEntity and listener is created with the very same identifier as the
     * entity the listener is listening for</param>
     */
        public void Initialize(UIEntityId identifier)
        {
            global::UIEntity listenerEntity = GetListenerEntity();
            // GetListenerEntity finds nothing while listenerEntityId does not resolve, so a new UI
            // entity is created and its id kept. Otherwise the existing one is reused and SetUp
            // replaces listeners on it.
            if (listenerEntity == null)
            {
                listenerEntity = Unity.UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listenerEntity.id.value;
            }
            
            SetUp(identifier, listenerEntity);

            // Set last so OnValueUpdated runs after SetUp has registered the listener and can read
            // the dragged entity.
            DraggedEntityId = identifier;
        }

        protected abstract void SetUp(UIEntityId identifier, UIEntity listener);

        private void OnDisable()
        {
            // The drop action is created before DraggedEntityId is cleared below, so it carries
            // the id that was being dragged.
            Unity.UnityContexts.SharedInstance.Action.CreateEntity().AddDropAction(DraggedEntityId);
            
            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
            DraggedEntityId = UIEntityId.Empty;
        }

        void IDragHandler.OnDrag(PointerEventData eventData)
        {
            // Picks the first hovered GameObject that carries a DroppableElementViewBase; drags
            // over anything else are not passed to the subclass.
            var element = eventData.hovered.Find(panel => panel.GetComponent<DroppableElementViewBase>() != null);
            if (element != null)
            {
                OnEventDrag(eventData, element);
            }
        }

        void IEndDragHandler.OnEndDrag(PointerEventData eventData)
        {
            OnEventEndDrag(eventData);
            // Touch input on the main camera is switched back on. Destroy then disables this
            // object, which runs OnDisable and its drop action.
            Camera.main.GetComponent<TouchInputController>().enabled = true;
            Destroy(gameObject);
        }
    }
}
