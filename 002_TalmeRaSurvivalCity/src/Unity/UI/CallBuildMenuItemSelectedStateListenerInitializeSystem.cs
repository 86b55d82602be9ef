/*
 * Gives each item-selected state listener the selection state of its target as soon as the
 * listener joins the listener group. Initialize subscribes to the group's added event and TearDown
 * unsubscribes and nulls the group, so the two must run in that order.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuildMenuItemSelectedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuildMenuItemSelectedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;
        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuildMenuItemSelectedStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// Only a selected target produces a call, and that call always passes true. A missing or
    /// unselected target leaves the listener with no initial value.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        
        var entity = uIContext.GetEntityWithId(listener.buildMenuItemSelectedStateListener.targetEntityId);
        if(entity != null && entity.isBuildMenuItemSelected) {
            listener.buildMenuItemSelectedStateListener.listener.IsBuildMenuItemSelectedChanged(true);
            }
        }
    }
}
