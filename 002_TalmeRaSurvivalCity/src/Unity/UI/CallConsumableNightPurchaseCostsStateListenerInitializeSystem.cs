/*
 * Fills a view with its target's current ConsumableNightPurchaseCosts as soon as its UI entity
 * gains a ConsumableNightPurchaseCostsStateListener, instead of leaving it empty until the next
 * change. This relies on a group subscription that Initialize makes and TearDown removes, so the
 * two must be called in that order.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallConsumableNightPurchaseCostsStateListenerInitializeSystem:IInitializeSystem,ITearDownSystem,ISystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		public CallConsumableNightPurchaseCostsStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.ConsumableNightPurchaseCostsStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		/// <summary>
		/// The signature matches the group's OnEntityAdded event, and listener is the entity that
		/// joined.
		/// </summary>
		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId (listener.consumableNightPurchaseCostsStateListener.targetEntityId);
			if (entity != null && entity.hasConsumableNightPurchaseCosts) {
				listener.consumableNightPurchaseCostsStateListener.listener.ConsumableNightPurchaseCostsChanged (entity.consumableNightPurchaseCosts.value);
			}
		}
	}
}
