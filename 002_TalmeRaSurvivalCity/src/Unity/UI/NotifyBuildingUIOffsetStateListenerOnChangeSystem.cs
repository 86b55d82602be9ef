/*
 * Pushes building UI offset changes on entities of the first context to the offset listeners in
 * the second context that target the same id. An entity that still has an offset sends its value;
 * an entity whose offset is gone sends a removed call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuildingUIOffsetStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
    global::UIContext uiContext;
    /// <summary>
    /// This buffer is shared across entities and cleared before every lookup. Copying the looked-up
    /// set before calling out means listener changes made by callbacks do not alter the collection
    /// being iterated.
    /// </summary>
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyBuildingUIOffsetStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
    }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuildingUIOffset.AddedOrRemoved());
    }

    protected override bool Filter(UIEntity entity) {
        // Entities without an id are skipped, because e.id.value is the lookup key.
        return entity.hasId;
    }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // This reflects the state at Execute time. An offset added then removed before Execute
            // yields only Removed for each listener on that id. An offset that is present yields
            // Changed with its current value.
            if(e.hasBuildingUIOffset) {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuildingUIOffsetStateListener(e.id.value));
                foreach (var listener in listeners) {
                    // Guards against a listener whose component an earlier callback removed.
                    if(listener.hasBuildingUIOffsetStateListener) {
                        listener.buildingUIOffsetStateListener.listener.BuildingUIOffsetChanged(e.buildingUIOffset.value);
                        }
                    }
                }
            else {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuildingUIOffsetStateListener(e.id.value));
                foreach (var listener in listeners) {
                    if(listener.hasBuildingUIOffsetStateListener) {
                        listener.buildingUIOffsetStateListener.listener.BuildingUIOffsetRemoved();
                        }
                    }
                }
            }
        }
    }
}
