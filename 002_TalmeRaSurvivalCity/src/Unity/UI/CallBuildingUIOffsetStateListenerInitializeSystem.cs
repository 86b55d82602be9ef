/*
 * Gives each building UI offset listener its target's current offset as soon as the listener joins
 * the listener group. The target is resolved by id in the first context. Initialize subscribes to
 * the group and TearDown unsubscribes and nulls it, so TearDown must come after Initialize.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallBuildingUIOffsetStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
    IGroup<UIEntity> listenerGroup;

    global::UIContext uIContext;

    IContext<UIEntity> uiContext2;

    public CallBuildingUIOffsetStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
        this.uIContext = uIContext;
        this.uiContext2 = uiContext2;
        }

    public void Initialize() {
        listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingUIOffsetStateListener);
        listenerGroup.OnEntityAdded += Execute;
        }


    public void TearDown() {
        listenerGroup.OnEntityAdded -= Execute;
        listenerGroup = null;
        }

    /// <summary>
    /// A missing target entity, or one without an offset, means no call. Listeners that were
    /// present before Initialize are never called here.
    /// </summary>
    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
        
        var entity = uIContext.GetEntityWithId(listener.buildingUIOffsetStateListener.targetEntityId);
        if(entity != null && entity.hasBuildingUIOffset) {
            listener.buildingUIOffsetStateListener.listener.BuildingUIOffsetChanged(entity.buildingUIOffset.value);
            }
        }
    }
}
