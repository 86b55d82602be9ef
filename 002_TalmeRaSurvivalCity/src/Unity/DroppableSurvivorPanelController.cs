/*
 * Marks a survivor panel slot as a drop target. A later setup stores the survivor and panel-spot
 * ids. A pointer drop of an object with a DraggedSurvivorUI is recorded as a UI entity holding
 * those ids and the pointer id.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DroppableSurvivorPanelController : MonoBehaviour
    {
        private SurvivorId survivorId;
        private SurvivorPanelSpotId survivorPanelSpotId;
        
        public void SetupForSurvivor(SurvivorId survivorId, SurvivorPanelSpotId survivorPanelSpotId)
        {
            this.survivorId = survivorId;
            this.survivorPanelSpotId = survivorPanelSpotId;
        }
        
        public void CleanUp()
        {
            survivorId = SurvivorId.Empty;
            survivorPanelSpotId = SurvivorPanelSpotId.Empty;
        }
        
        public void OnDrop(BaseEventData eventData)
        {
            // Non-pointer event data is ignored.
            var pointerEventData = eventData as PointerEventData;

            if (pointerEventData != null)
            {
                var droppedObject = pointerEventData.pointerDrag;
                // A dragged object without a DraggedSurvivorUI is not treated as a survivor drop.
                var draggedSurvivorController = droppedObject.GetComponent<DraggedSurvivorUI>();
                
                if (draggedSurvivorController != null)
                {
                    // The record carries this panel's survivor and slot, plus the pointer that
                    // dropped. It does not carry anything about the dropped object itself.
                    UnityContexts.SharedInstance.UI.CreateEntity().AddSurvivorDroppedOnPanelInfo(this.survivorId, this.survivorPanelSpotId, pointerEventData.pointerId);
                }
            }
        }
    }
}
