/*
 * Reacts to the shop-menu-mercenaries flag being set or cleared and tells every registered
 * listener the flag's new value. Changes are collected from the target context and handled in a
 * batch. For each collected entity, the listener group is looked up in the second context and a
 * snapshot of its entities is taken.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyShopMenuMercenariesUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyShopMenuMercenariesUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.ShopMenuMercenariesUI.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Entitas caches groups per matcher, so fetching the group inside the loop returns
                // the same group each time.
                var listenerEntities = uiContext.GetGroup(UIMatcher.ShopMenuMercenariesUIUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listenerEntities) {
                    // The group matcher already requires this component. The check still skips a
                    // listener that lost it during an earlier callback in the same loop.
                    if (listenerEntity.hasShopMenuMercenariesUIUniqueStateListener) {
                        // The flag is read when the system runs. Setting and then clearing it
                        // before the run collects the entity once, and each listener gets a single
                        // false.
                        listenerEntity.shopMenuMercenariesUIUniqueStateListener.listener.IsShopMenuMercenariesUIChanged(e.isShopMenuMercenariesUI);
                    }
                }
            }
        }
    }
}
