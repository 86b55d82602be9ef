/*
 * Gives each shop-loot-case-costs listener entity, as it joins the listener group, the costs value
 * of the entity whose id it names. This lets a view created after the costs were set show them at
 * once. Initialize subscribes; TearDown unsubscribes, so it needs Initialize to have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallShopLootCaseCostsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallShopLootCaseCostsStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.ShopLootCaseCostsStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    var target = uIContext.GetEntityWithId(listener.shopLootCaseCostsStateListener.targetEntityId);
		    // An unknown target id or a target without costs sends nothing; the listener is not
		    // told about a removal either.
		    if (target != null && target.hasShopLootCaseCosts)
		    {
		        listener.shopLootCaseCostsStateListener.listener.ShopLootCaseCostsChanged(target.shopLootCaseCosts.value);
		    }
	    }
	}
}
