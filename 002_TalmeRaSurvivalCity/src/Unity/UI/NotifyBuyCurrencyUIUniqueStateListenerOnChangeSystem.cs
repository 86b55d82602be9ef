/*
 * Tells every currency UI flag listener in the second context whenever the flag is set or cleared
 * on the first context. All listeners in the group are called, and each is passed the flag's value
 * as it stands when Execute runs.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuyCurrencyUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {

    global::UIContext uiContext;

    public NotifyBuyCurrencyUIUniqueStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuyCurrencyUI.AddedOrRemoved());
        }

    protected override bool Filter(UIEntity entity) {
        // Every entity passes, because listeners are not tied to an id.
        return true;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // This runs once per collected entity, so if two entities changed the flag in one
            // batch, each listener is called twice. The group is the cached one for this matcher.
            var group = uiContext.GetGroup(UIMatcher.BuyCurrencyUIUniqueStateListener);
            var listeners = group.GetEntities();
                foreach (var listener in listeners) {
                    if(listener.hasBuyCurrencyUIUniqueStateListener) {
                        // A flag cleared before Execute reports false, even if it was set earlier
                        // in the same batch.
                        listener.buyCurrencyUIUniqueStateListener.listener.IsBuyCurrencyUIChanged(e.isBuyCurrencyUI);
                    }
                }
            }
        }
    }
}
