/*
 * Reports each addition or removal of the BuyResourcesUI flag to every flag listener, read from
 * the second context when Execute runs.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyBuyResourcesUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        
        public NotifyBuyResourcesUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyResourcesUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {            
            foreach (var entity in entities) {                
                var listeners = uiContext.GetGroup(UIMatcher.BuyResourcesUIUniqueStateListener).GetEntities();
                foreach (var listener in listeners) {
                    if (listener.hasBuyResourcesUIUniqueStateListener) {
                        // The current flag is passed, so adding it sends true and removing it
                        // sends false. Toggled twice within one cycle, the entity is collected
                        // once and sends whatever the flag holds at Execute.
                        listener.buyResourcesUIUniqueStateListener.listener.IsBuyResourcesUIChanged(entity.isBuyResourcesUI);
                    }
                }
            }
        }
    }
}
