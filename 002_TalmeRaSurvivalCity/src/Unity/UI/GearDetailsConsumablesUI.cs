/*
 * Lists one GearDetailsConsumableUI for each UI entity with a GearDetailsConsumable component. It
 * gives each view the parent for its dragged copy and places it among its siblings by consumable
 * type.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class GearDetailsConsumablesUI : UIEntityGroupStateView<GearDetailsConsumableUI>,
		IGearDetailsConsumableEventListener
	{
		public Transform draggedPrefabParent;

		void IGearDetailsConsumableEventListener.GearDetailsConsumableAddedOrRemoved(ICollection<UIEntityId> uIEntities) {
			ComponentAddedOrRemoved(uIEntities);
		}

		protected override IMatcher<UIEntity> GetMatcher() {
			return UIMatcher.GearDetailsConsumable;
		}

		protected override void InitializeListener(UIEntity listener) {
			listener.AddGearDetailsConsumableEventListener(this);
		}

        protected override void AdjustStateViewAfterSetup(GearDetailsConsumableUI go) {
            base.AdjustStateViewAfterSetup(go);
            go.SetParentForDragInstance(draggedPrefabParent);
            // This uses the same insertion walk as the slots list. The new view moves before each
            // earlier sibling with a larger consumableType and stops at the first that is equal or
            // smaller, so the list stays ascending by type and equal types keep their arrival
            // order. Example: types 1 and 4, with a new 2 placed last, move past 4 and stop at 1.
            for (int childIndex = go.transform.parent.transform.childCount - 1; childIndex > 0; childIndex--) {
                GearDetailsConsumableUI childGO = go.transform.parent.GetChild(childIndex - 1).GetComponent<GearDetailsConsumableUI>();
                CoreContext core = UnityContexts.SharedInstance.Contexts.core;
                CoreEntity childCoreEnt = core.GetEntityWithId(childGO.ConsumableEntityId);
                CoreEntity goCoreEnt = core.GetEntityWithId(go.ConsumableEntityId);
                if (goCoreEnt.consumable.consumableType < childCoreEnt.consumable.consumableType) {
                    go.transform.SetSiblingIndex(childGO.transform.GetSiblingIndex());
                } else
                    break;
            }
        }
    }
}
