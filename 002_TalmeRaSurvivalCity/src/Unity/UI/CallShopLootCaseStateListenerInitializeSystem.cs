/*
 * Gives each shop-loot-case listener entity, as it joins the listener group, the template id of
 * the entity whose id it names, so a late view shows the current case. Initialize subscribes to
 * OnEntityAdded; TearDown unsubscribes, so it needs Initialize to have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallShopLootCaseStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallShopLootCaseStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.ShopLootCaseStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    var target = uIContext.GetEntityWithId(listener.shopLootCaseStateListener.targetEntityId);
		    // An unknown target id or a target without a loot case sends nothing, so the listener
		    // keeps its own default.
		    if (target != null && target.hasShopLootCase)
		    {
		        listener.shopLootCaseStateListener.listener.ShopLootCaseChanged(target.shopLootCase.templateId);
		    }
	    }
	}
}
