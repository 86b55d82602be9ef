/*
 * Tells every shop-loot-case event listener entity, once per batch, that loot cases were added or
 * removed. Each listener receives the collection of ids built over every entity that holds a loot
 * case, not the list of changed entities.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ShopLootCaseEventListenerSystem  : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
	    /// <summary>
	    /// Built once over a live group, so each call hands out the same object, reflecting the
	    /// group at the time the listener reads it.
	    /// </summary>
	    ICollection<UIEntityId> targets;
        public ShopLootCaseEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.ShopLootCaseEventListener);
			var group = uIContext.GetGroup(UIMatcher.ShopLootCase);
			targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ShopLootCase.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One call per listener per batch: five loot-case changes in a frame still give each
            // listener one call.
            var listeners = listenersGroup.GetEntities();
            foreach (var listenerEntity in listeners) {
                 // No component check here: the group holds only entities with this listener
                 // component.
                 listenerEntity.shopLootCaseEventListener.listener.ShopLootCaseAddedOrRemoved(targets);
            }
        }
    }
}
