/*
 * Keeps one slot view per UI entity that has a night preparation consumable slot, and orders new
 * views among their siblings. After the base setup, each new view is moved toward the front past
 * siblings it should precede. Active slots come before inactive ones, and active slots are ordered
 * by their core slot value.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NightPreparationConsumableSlotsUI :
        UIEntityGroupStateView<NightPreparationConsumableSlotUI>,
        INightPreparationConsumableSlotEventListener
    {
        void INightPreparationConsumableSlotEventListener.NightPreparationConsumableSlotAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }
        protected override IMatcher<UIEntity> GetMatcher()
        {
            return UIMatcher.NightPreparationConsumableSlot;
        }
        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddNightPreparationConsumableSlotEventListener(this);
        }
        protected override void AdjustStateViewAfterSetup(NightPreparationConsumableSlotUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            // This works like one insertion-sort step and assumes go starts as the last child.
            // Each pass compares go with the sibling just before its current position, i - 1. If
            // go moves there, the next pass compares with the sibling before that.
            for (int i = go.transform.parent.transform.childCount - 1; i > 0; i--)
            {
                NightPreparationConsumableSlotUI compareComponent = go.transform.parent.GetChild(i - 1).GetComponent<NightPreparationConsumableSlotUI>();
                var uiCxt = UnityContexts.SharedInstance.UI;
                var compareUIEntity = uiCxt.GetEntityWithId(compareComponent.RawValue);
                var currentUIEntity = uiCxt.GetEntityWithId(go.RawValue);
                // Active slots go before inactive ones.
                if (currentUIEntity.hasNightPreparationConsumableActiveSlot && !compareUIEntity.hasNightPreparationConsumableActiveSlot)
                {
                    go.transform.SetSiblingIndex(compareComponent.transform.GetSiblingIndex());
                    continue;
                }
                else if (currentUIEntity.hasNightPreparationConsumableActiveSlot && compareUIEntity.hasNightPreparationConsumableActiveSlot)
                {
                    var coreCxt = UnityContexts.SharedInstance.Contexts.core;
                    var compareCore = coreCxt.GetEntityWithId(compareComponent.ActiveSlotEntityId);
                    var currentCore = coreCxt.GetEntityWithId(go.ActiveSlotEntityId);
                    var compareCSId = compareCore.consumableSlot.value;
                    var currentCSId = currentCore.consumableSlot.value;
                    // Lower slot values come first. For children [A active slot 2, B inactive, go
                    // active slot 1], go passes B, then A, ending as [go, A, B].
                    if (currentCSId.value < compareCSId.value)
                    {
                        go.transform.SetSiblingIndex(compareComponent.transform.GetSiblingIndex());
                        continue;
                    }
                    // The loop stops at the first sibling that should stay ahead of go, which
                    // leaves the earlier siblings in order.
                    break;
                }
                break;
            }
        }
    }
}
