/*
 * Follows the pointer as the on-screen copy of a consumable being dragged, shows its class and
 * ends the drag at mouse release. SetUp attaches a listener to a UI entity of its own, keyed to
 * the source view's UI id, and that listener relinks a consumable state listener to whichever core
 * consumable the id points at. On left-button release the copy calls the drop callback once, turns
 * camera touch input back on and destroys itself. OnDestroy then destroys its UI entity.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using UnityEngine.EventSystems;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class GearDetailsDraggedConsumableUI : MonoBehaviour,
        IGearDetailsConsumableStateListener,
        IConsumableStateListener
    {
        public CoreEntityId ConsumableEntityId { get; private set; }

        public StringViews consumableClassViews;

        private System.Action droppedDrag;
        
        /// <summary>
        /// This object owns the entity: SetUp creates it if it is missing and OnDestroy destroys
        /// it.
        /// </summary>
        private UIEntityId listenerEntityId;
        public void SetUp(UIEntityId identifier, System.Action droppedDrag) {
            // If SetUp runs again while the entity exists, that entity is reused; otherwise a new
            // one is created and its id recorded.
            UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if(uiEntity == null) {
                uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiEntity.id.value;
            }
            // Keyed to the source view's identifier, so the copy receives the same consumable link
            // as the list entry that spawned it.
            uiEntity.AddGearDetailsConsumableStateListener(identifier, this);
            this.droppedDrag = droppedDrag;
        }

        private void OnDestroy() {
            UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if(uiEntity != null) {
                uiEntity.Destroy();
            }
            listenerEntityId = UIEntityId.Empty;
        }

        #region MonoBehaviourCalls
        private void Update() {
            // Release is polled on mouse button 0 each frame, so it fires wherever the pointer is.
            if(UnityEngine.Input.GetMouseButtonUp(0)) {
                if(droppedDrag != null) {
                    droppedDrag();
                    // Cleared so the callback runs at most once.
                    droppedDrag = null;
                }
                var inputController = Camera.main.GetComponent<BitBenderGames.TouchInputController>();
                inputController.enabled = true;
                Destroy(gameObject);
            }
        }

        public void OnDrag(BaseEventData eventData){
            Canvas parentCanvas = GetComponentInParent<Canvas>();
            Vector2 localPoint;
            // The mouse position is mapped into the parent canvas's local space with the canvas
            // camera, then back to world space for the transform.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(parentCanvas.transform as RectTransform, UnityEngine.Input.mousePosition, parentCanvas.worldCamera, out localPoint);
            transform.position = parentCanvas.transform.TransformPoint(localPoint);
        }
        #endregion

        #region GearDetailsConsumableEvents
        public void GearDetailsConsumableChanged(CoreEntityId newCoreEntityId) {
            ConsumableEntityId = newCoreEntityId;
            UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Replace allows the consumable link to change while the copy exists.
            uiEntity.ReplaceConsumableStateListener(newCoreEntityId, this);
        }

        public void GearDetailsConsumableRemoved() {
            // Clears the id and drops the class listener; the last class shown stays in the view.
            ConsumableEntityId = CoreEntityId.Empty;
            UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            uiEntity.RemoveConsumableStateListener();
        }
        #endregion
        #region ConsumablePropertyEvents
        public void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType,
            int newCooldown, int newDuration, float newInitialDamage, DamageTargetType newInitialDamageTargetType,
            float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval,
			TemplateId projectileTemplateId, string newResourcePath, bool newCanDamageFlying)
        {
            this.consumableClassViews.Value = newConsumableType.ToString();
        }

        public void ConsumableRemoved() {
            
        }
        #endregion
    }
}
