/*
 * Tells every currency info listener in the second context when the info component is added to or
 * removed from an entity of the first context. Listeners are not matched by id; every member of
 * the listener group is called. When the entity still has the component, its required currency is
 * sent. Otherwise a removed call goes out.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class NotifyBuyCurrencyInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {

    global::UIContext uiContext;

    public NotifyBuyCurrencyInfoUniqueStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
        uiContext = uiContext2;
        }

    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
        return context.CreateCollector(UIMatcher.BuyCurrencyInfo.AddedOrRemoved());
        }

    protected override bool Filter(UIEntity entity) {
        // Every collected entity passes, because no id is needed to reach the listeners.
        return true;
        }

    protected override void Execute(List<UIEntity> entities) {
        foreach (var e in entities) {
            // The state at Execute time decides the branch. For example, info added and then
            // removed within one batch sends only Removed to every listener. Info that is present
            // sends its required currency.
            if(e.hasBuyCurrencyInfo) {
                // GetGroup returns the context's cached group for this matcher, so fetching it in
                // both branches does not create new groups.
                var group = uiContext.GetGroup(UIMatcher.BuyCurrencyInfoUniqueStateListener);
                var listeners = group.GetEntities();
                    foreach (var listener in listeners) {
                        // Guards against a listener whose component was removed by an earlier
                        // callback in this loop.
                        if(listener.hasBuyCurrencyInfoUniqueStateListener) {
                            listener.buyCurrencyInfoUniqueStateListener.listener.BuyCurrencyInfoChanged(e.buyCurrencyInfo.requiredCurrency);
                        }
                    }
                }
            else {
                var group = uiContext.GetGroup(UIMatcher.BuyCurrencyInfoUniqueStateListener);
                var listeners = group.GetEntities();
                    foreach (var listener in listeners) {
                        if(listener.hasBuyCurrencyInfoUniqueStateListener) {
                            listener.buyCurrencyInfoUniqueStateListener.listener.BuyCurrencyInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
