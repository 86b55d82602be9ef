/*
 * Gives each consumable amount listener its target's current amount as soon as the listener joins
 * the listener group, looking the target up by id in the first context. Initialize subscribes to
 * the group and TearDown unsubscribes and nulls it, so the order matters.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuyConsumableAmountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuyConsumableAmountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;
        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuyConsumableAmountStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// For example, a listener targeting id 5 whose entity holds amount 3 is called with 3 straight
    /// away. If id 5 has no entity, or that entity has no amount, there is no call.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        
        var entity = uIContext.GetEntityWithId(listener.buyConsumableAmountStateListener.targetEntityId);
        if(entity != null && entity.hasBuyConsumableAmount) {
            listener.buyConsumableAmountStateListener.listener.BuyConsumableAmountChanged(entity.buyConsumableAmount.value);
            }
        }
    }
}
