/*
 * Pushes consumable amount changes on entities of the first context to the amount listeners in the
 * second context that target the same id. Each collected entity produces either a changed call
 * with its current amount or a removed call, depending on whether it still has the amount when
 * Execute runs.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuyConsumableAmountStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
    global::UIContext uiContext;
    /// <summary>
    /// This buffer is reused for every entity and cleared first, so no earlier entity's listeners
    /// are called again. Copying the looked-up set before the callbacks keeps their listener
    /// changes out of the loop.
    /// </summary>
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyBuyConsumableAmountStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuyConsumableAmount.AddedOrRemoved());
        }

    protected override bool Filter(UIEntity entity) {
        // Entities without an id are excluded, since they cannot be matched to listeners.
        return entity.hasId;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // For example, entity id 4 goes from having amount 2 to having amount 5, and has one
            // listener. That listener gets BuyConsumableAmountChanged(5), because the value is
            // read at Execute time. Had the amount been removed, it would get
            // BuyConsumableAmountRemoved.
            if(e.hasBuyConsumableAmount) {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuyConsumableAmountStateListener(e.id.value));
                foreach (var listener in listeners) {
                    // Checked again because a prior callback may have dropped this listener's
                    // component.
                    if(listener.hasBuyConsumableAmountStateListener) {
                        listener.buyConsumableAmountStateListener.listener.BuyConsumableAmountChanged(e.buyConsumableAmount.value);
                        }
                    }
                }
            else {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuyConsumableAmountStateListener(e.id.value));
                foreach (var listener in listeners) {
                    if(listener.hasBuyConsumableAmountStateListener) {
                        listener.buyConsumableAmountStateListener.listener.BuyConsumableAmountRemoved();
                        }
                    }
                }
            }
        }
    }
}
