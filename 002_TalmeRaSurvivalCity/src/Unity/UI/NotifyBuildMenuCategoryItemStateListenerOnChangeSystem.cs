/*
 * Pushes category item changes on entities of the first context to the state listeners in the
 * second context that target the entity's id. Each collected entity is looked up by id, so only
 * listeners registered for that exact entity are called. An entity that still has its item gets
 * the new type; an entity that lost its item gets a removed call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuildMenuCategoryItemStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
    global::UIContext uiContext;
    /// <summary>
    /// This buffer is reused and cleared before each lookup, so one entity's listeners never carry
    /// over to the next. Copying the looked-up set first means callbacks that add or remove
    /// listeners cannot change the set being walked.
    /// </summary>
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyBuildMenuCategoryItemStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuildMenuCategoryItem.AddedOrRemoved());
        }

    /// <summary>
    /// Entities without an id are dropped, because listeners are found through e.id.value.
    /// </summary>
    protected override bool Filter(UIEntity entity) {
        return entity.hasId;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // The branch follows the entity's state when Execute runs, not the event that was
            // collected. For example, if target id 7 with two listeners gains an item, both get
            // Changed(type). If the item was removed again before Execute, both get Removed
            // instead.
            if(e.hasBuildMenuCategoryItem) {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuildMenuCategoryItemStateListener(e.id.value));
                foreach (var listener in listeners) {
                    // This is checked again because an earlier callback may have taken this
                    // listener's component away.
                    if(listener.hasBuildMenuCategoryItemStateListener) {
                        listener.buildMenuCategoryItemStateListener.listener.BuildMenuCategoryItemChanged(e.buildMenuCategoryItem.type);
                        }
                    }
                }
            else {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithBuildMenuCategoryItemStateListener(e.id.value));
                foreach (var listener in listeners) {
                    if(listener.hasBuildMenuCategoryItemStateListener) {
                        listener.buildMenuCategoryItemStateListener.listener.BuildMenuCategoryItemRemoved();
                        }
                    }
                }
            }
        }
    }
}
