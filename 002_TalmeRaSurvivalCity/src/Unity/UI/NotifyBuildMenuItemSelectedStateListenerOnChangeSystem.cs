/*
 * Tells the state listeners in the second context when an entity of the first context becomes
 * selected or unselected. Each changed entity's listeners are found by its id, and each is passed
 * the entity's selection flag as it stands when Execute runs.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuildMenuItemSelectedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
    global::UIContext uiContext;

    public NotifyBuildMenuItemSelectedStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuildMenuItemSelected.AddedOrRemoved());
        }

    protected override bool Filter(UIEntity entity) {
        // The id is required, since it is the key for finding listeners.
        return entity.hasId;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // A new list per entity copies the looked-up set, so listener changes made inside
            // callbacks do not disturb the loop.
            var listeners = new List<UIEntity>(uiContext.GetEntitiesWithBuildMenuItemSelectedStateListener(e.id.value));
                foreach (var listener in listeners) {
                    if(listener.hasBuildMenuItemSelectedStateListener) {
                        // Selecting an entity reports true and deselecting it reports false. A
                        // flag toggled on and off within one batch reports only false.
                        listener.buildMenuItemSelectedStateListener.listener.IsBuildMenuItemSelectedChanged(e.isBuildMenuItemSelected);
                    }
                }
            }
        }
    }
}
