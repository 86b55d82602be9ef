/*
 * Gives each build-menu UI flag listener the current flag as soon as the listener joins the
 * listener group. No target lookup is needed, because the flag lives on the context. Initialize
 * subscribes to the group and TearDown unsubscribes and nulls it, so TearDown must follow
 * Initialize.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuildMenuUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuildMenuUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;

        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuildMenuUIUniqueStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// When the flag is unset, the listener gets no call, so the call only ever reports true.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        if(!uIContext.isBuildMenuUI) {
            return;
            }

        listener.buildMenuUIUniqueStateListener.listener.IsBuildMenuUIChanged(true);
        }
    }
}
