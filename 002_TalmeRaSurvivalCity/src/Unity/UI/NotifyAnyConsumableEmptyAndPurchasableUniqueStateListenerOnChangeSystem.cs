/*
 * Reports every add or remove of the unique AnyConsumableEmptyAndPurchasable flag to all listener
 * entities in the UI context, passing the flag's state on the changed entity when Execute runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAnyConsumableEmptyAndPurchasableUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> 
    {
        UIContext uiContext;

        public NotifyAnyConsumableEmptyAndPurchasableUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.AnyConsumableEmptyAndPurchasable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                {
                    // The group is read again for each changed entity; a listener whose component
                    // an earlier callback removed may still be in this array, which the has check
                    // skips.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.AnyConsumableEmptyAndPurchasableUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasAnyConsumableEmptyAndPurchasableUniqueStateListener)
                        {
                            // Sends the current flag, not the event kind: set then cleared within
                            // one frame, the entity is collected once and listeners get false.
                            listenerEntity.anyConsumableEmptyAndPurchasableUniqueStateListener.listener.IsAnyConsumableEmptyAndPurchasableChanged(e.isAnyConsumableEmptyAndPurchasable);
                        }
                    }
                }
            }
        }
    }
}
