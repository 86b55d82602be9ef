/*
 * Gives each currency UI flag listener the current context flag as soon as the listener joins the
 * listener group. Initialize subscribes to the group's added event and TearDown unsubscribes and
 * nulls the group, so the two must run in that order.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuyCurrencyUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuyCurrencyUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;

        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuyCurrencyUIUniqueStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// An unset flag means no call, so a newly added listener only ever hears true from here.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        if(!uIContext.isBuyCurrencyUI) {
            return;
            }

        listener.buyCurrencyUIUniqueStateListener.listener.IsBuyCurrencyUIChanged(true);
        }
    }
}
