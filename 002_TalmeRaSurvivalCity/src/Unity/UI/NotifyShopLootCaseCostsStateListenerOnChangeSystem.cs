/*
 * Tells the listener entities that name a given entity by id when that entity's shop-loot-case
 * costs are added, replaced or removed. The collector watches the base context, and the lookup of
 * listeners by target id runs on the second context. Presence of the component picks between a
 * changed call carrying the value and a removed call.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyShopLootCaseCostsStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// A reused buffer, so each collected entity does not need a new list; it is cleared before
        /// every fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyShopLootCaseCostsStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ShopLootCaseCosts.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are found by the target's id, so an entity with no id could not be matched
            // and is dropped here.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // Presence is read at run time, so costs added and removed within one frame report
                // a removal.
                if (uIEntity.hasShopLootCaseCosts)
                {
                    listeners.Clear();
                    // The lookup result is copied into the buffer before any callback runs, so the
                    // loop walks a fixed list even if a callback adds or removes listeners.
                    listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseCostsStateListener(uIEntity.id.value));
                    foreach (var listener in listeners){
                        // Skips listeners whose component was removed by an earlier callback after
                        // the copy was made.
                        if (listener.hasShopLootCaseCostsStateListener){
                            listener.shopLootCaseCostsStateListener.listener.ShopLootCaseCostsChanged(uIEntity.shopLootCaseCosts.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    // On removal the entity keeps its id, so the same id lookup still finds the
                    // listeners to tell.
                    listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseCostsStateListener(uIEntity.id.value));
                    foreach (var listener in listeners){
                        if (listener.hasShopLootCaseCostsStateListener){
                            listener.shopLootCaseCostsStateListener.listener.ShopLootCaseCostsRemoved();
                        }
                    }
                }
            }
        }
    }
}
