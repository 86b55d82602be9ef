/*
 * Gives each currency info listener the required currency of the context's single info entity as
 * soon as the listener joins the listener group. Initialize subscribes to the group and TearDown
 * unsubscribes and nulls it, so TearDown must follow Initialize.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuyCurrencyInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuyCurrencyInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;

        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuyCurrencyInfoUniqueStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// When no info entity exists, the listener simply waits for the reactive notify system.
    /// Listeners that were present before Initialize are not called.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        var entity = uIContext.buyCurrencyInfoEntity;
            if(entity == null) {
                return;
            }

        listener.buyCurrencyInfoUniqueStateListener.listener.BuyCurrencyInfoChanged(entity.buyCurrencyInfo.requiredCurrency);
        }
    }
}
