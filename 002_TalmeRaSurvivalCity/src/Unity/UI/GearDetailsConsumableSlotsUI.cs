/*
 * Keeps one GearDetailsConsumableSlotUI for each UI entity with a GearDetailsSlot component and
 * rebuilds the set when the slot event listener reports additions or removals. Each new view is
 * then moved to its place among its siblings.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class GearDetailsConsumableSlotsUI : UIEntityGroupStateView<GearDetailsConsumableSlotUI>,
		IGearDetailsSlotEventListener
	{
		void IGearDetailsSlotEventListener.GearDetailsSlotAddedOrRemoved(ICollection<UIEntityId> uIEntities) {
			ComponentAddedOrRemoved(uIEntities);
		}

		protected override IMatcher<UIEntity> GetMatcher() {
			return UIMatcher.GearDetailsSlot;
		}
		protected override void InitializeListener(UIEntity listener) {
			listener.AddGearDetailsSlotEventListener(this);
		}

		protected override void AdjustStateViewAfterSetup(GearDetailsConsumableSlotUI go) {
			base.AdjustStateViewAfterSetup(go);
			// Insertion walk: starting at the last sibling, the new view moves in front of each
			// earlier sibling that should come after it and stops at the first one that should
			// not. Views with an active slot go before views without one, and among views with
			// one, lower slot ids come first. Example: siblings with ids 1 and 3, with a new view
			// holding 2 placed last, compare 2 < 3 and move, then compare 2 < 1 and stop, giving
			// 1, 2, 3.
			for(int childIndex = go.transform.parent.transform.childCount - 1; childIndex > 0; childIndex--) {
				GearDetailsConsumableSlotUI childGO = go.transform.parent.GetChild(childIndex-1).GetComponent<GearDetailsConsumableSlotUI>();
				UIContext ui = UnityContexts.SharedInstance.UI;
				UIEntity childGOEntity = ui.GetEntityWithId(childGO.RawValue);
				UIEntity goEntity = ui.GetEntityWithId(go.RawValue);
                // A new view without an active slot always stops at once and keeps its position.
                if(goEntity.hasGearDetailsActiveSlot && !childGOEntity.hasGearDetailsActiveSlot) {
                    go.transform.SetSiblingIndex(childGO.transform.GetSiblingIndex());
                } else if(goEntity.hasGearDetailsActiveSlot && childGOEntity.hasGearDetailsActiveSlot) {
                    CoreContext core = UnityContexts.SharedInstance.Contexts.core;
                    CoreEntity childSlotEntity = core.GetEntityWithId(childGO.ActiveSlotEntityId);
                    CoreEntity goSlotEntity = core.GetEntityWithId(go.ActiveSlotEntityId);
                    ConsumableSlotId childSlotId = childSlotEntity.consumableSlot.value;
                    ConsumableSlotId goSlotId = goSlotEntity.consumableSlot.value;
                    // Equal slot ids also stop the walk, so ties keep their arrival order.
                    if(goSlotId.value < childSlotId.value) {
                        go.transform.SetSiblingIndex(childGO.transform.GetSiblingIndex());
                    } else
                        break;
                } else
                    break;
			}
		}
	}
}
