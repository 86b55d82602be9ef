/*
 * Acts as the drop target for weapons dragged from the weapon bar. Each pointer handler finds the
 * DraggedWeaponUI attached to the pointer and the active survivor behind the current selection,
 * and does nothing unless both exist. A drop queues an equip action for that weapon and survivor.
 * Enter and exit switch the dragged weapon's comparison with that survivor on and off. Each
 * handler fires its own trigger view.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorDetailsWeaponDragDropAreaUI : MonoBehaviour
    {
        public TriggerViews onDropViews;
        public TriggerViews onEnterViews;
        public TriggerViews onExitViews;
        
        /// <summary>
        /// Resets the triggers each time the area is enabled, so an earlier drop, enter or exit
        /// does not replay.
        /// </summary>
        private void OnEnable()
        {
            onDropViews.Clear();
            onEnterViews.Clear();
            onExitViews.Clear();
        }

        public void OnDrop(BaseEventData eventData)
        {
            DraggedWeaponUI draggedUi = DraggedWeaponFromEventData(eventData);
            global::CoreEntity selectedSurvivor = CurrentSelectedActiveSurvivor();

            if (draggedUi != null && selectedSurvivor != null)
            {
                // Equipping is only requested through an action entity; the trigger fires whether
                // or not the equip later succeeds.
                UnityContexts.SharedInstance.Action.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(draggedUi.WeaponEntityId,
                    selectedSurvivor.id.value);

                onDropViews.Trigger();
            }
        }
        
        public void OnPointerEnter(BaseEventData eventData)
        {
            DraggedWeaponUI draggedUi = DraggedWeaponFromEventData(eventData);
            global::CoreEntity selectedSurvivor = CurrentSelectedActiveSurvivor();

            if (draggedUi != null && selectedSurvivor != null)
            {
                // The comparison is switched on here, and OnPointerExit switches it off for the
                // same survivor.
                draggedUi.EnableContextCompareForSurvivor((selectedSurvivor.id.value));

                onEnterViews.Trigger();
            }
        }
        
        public void OnPointerExit(BaseEventData eventData)
        {
            DraggedWeaponUI draggedUi = DraggedWeaponFromEventData(eventData);
            global::CoreEntity selectedSurvivor = CurrentSelectedActiveSurvivor();

            if (draggedUi != null && selectedSurvivor != null)
            {
                draggedUi.DisableContextCompareForSurvivor(selectedSurvivor.id.value);
                
                onExitViews.Trigger();
            }
        }

        /// <summary>
        /// Reads the object that OnBeginDrag in the weapon bar item placed in pointerDrag. It
        /// returns null for non-pointer events, when nothing is dragged, and for dragged objects
        /// without a DraggedWeaponUI.
        /// </summary>
        private DraggedWeaponUI DraggedWeaponFromEventData(BaseEventData eventData)
        {
            PointerEventData pointerEventData = eventData as PointerEventData;

            DraggedWeaponUI draggedUi = null;
            
            if (pointerEventData != null)
            {
                GameObject draggedObject = pointerEventData.pointerDrag;
                
                if (draggedObject != null)
                {
                    draggedUi = draggedObject.GetComponent<DraggedWeaponUI>();
                }   
            }

            return draggedUi;
        }

        /// <summary>
        /// Selection sits on survivor template entities, so the first selected template's id is
        /// mapped to its active survivor. The result is null when no template is selected, and the
        /// caller treats a null active survivor the same way.
        /// </summary>
        private global::CoreEntity CurrentSelectedActiveSurvivor()
        {
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            global::CoreEntity[] selectedSurvivorTemplateEntities = coreContext
                .GetGroup(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SurvivorTemplate)).GetEntities();

            if (selectedSurvivorTemplateEntities.Length > 0)
            {
                global::CoreEntity selectedSurvivor = selectedSurvivorTemplateEntities[0];
                return coreContext.GetEntityWithActiveSurvivor(selectedSurvivor.id.value);
            }

            return null;
        }
    }
}
