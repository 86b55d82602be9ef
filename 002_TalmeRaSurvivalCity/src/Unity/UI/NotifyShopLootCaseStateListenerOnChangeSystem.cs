/*
 * Tells the listener entities that name a given entity by id when that entity's shop loot case is
 * added, replaced or removed. The collector watches the base context, and the lookup of listeners
 * by target id runs on the second context. Presence of the component picks between a changed call
 * carrying the template id and a removed call.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyShopLootCaseStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// A reused buffer that is cleared before every fill, so each collected entity does not
        /// need a new list.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyShopLootCaseStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ShopLootCase.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are matched by the target's id, so entities without one are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // Presence is read at run time; a loot case added and removed within one frame
                // reports a removal.
                if (uIEntity.hasShopLootCase)
                {
                    listeners.Clear();
                    // Copying before the callbacks keeps the loop on a fixed list, even if a
                    // listener changes the set during its call.
                    listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseStateListener(uIEntity.id.value));
                    foreach (var listener in listeners){
                        // Skips listeners whose component an earlier callback has removed since
                        // the copy.
                        if (listener.hasShopLootCaseStateListener){
                            listener.shopLootCaseStateListener.listener.ShopLootCaseChanged(uIEntity.shopLootCase.templateId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    // The entity still has its id after losing the loot case, so the same lookup
                    // finds whom to tell.
                    listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseStateListener(uIEntity.id.value));
                    foreach (var listener in listeners){
                        if (listener.hasShopLootCaseStateListener){
                            listener.shopLootCaseStateListener.listener.ShopLootCaseRemoved();
                        }
                    }
                }
            }
        }
    }
}
