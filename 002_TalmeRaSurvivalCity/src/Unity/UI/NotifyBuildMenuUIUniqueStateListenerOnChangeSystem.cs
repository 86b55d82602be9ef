/*
 * Tells every build-menu UI flag listener in the second context whenever the flag is set or
 * cleared on the first context. Listeners are not matched by id; each one in the listener group is
 * called with the flag's value at Execute time.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuildMenuUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {

    global::UIContext uiContext;

    public NotifyBuildMenuUIUniqueStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuildMenuUI.AddedOrRemoved());
        }

    protected override bool Filter(UIEntity entity) {
        // No id is needed here, because listeners are not keyed to a target.
        return true;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // The group is fetched per collected entity. Entitas caches groups by matcher, so this
            // returns the same group each time. Two collected entities in one batch mean every
            // listener is called twice.
            var group = uiContext.GetGroup(UIMatcher.BuildMenuUIUniqueStateListener);
            var listeners = group.GetEntities();
                foreach (var listener in listeners) {
                    if(listener.hasBuildMenuUIUniqueStateListener) {
                        listener.buildMenuUIUniqueStateListener.listener.IsBuildMenuUIChanged(e.isBuildMenuUI);
                    }
                }
            }
        }
    }
}
