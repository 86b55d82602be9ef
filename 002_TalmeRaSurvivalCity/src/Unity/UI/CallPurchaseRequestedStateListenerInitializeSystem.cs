/*
 * Gives each purchase-requested listener entity, as it joins the listener group, the current flag
 * of its target entity, so a view registered after the flag was set still starts in step.
 * Initialize subscribes; TearDown unsubscribes and drops the group, so it needs Initialize to have
 * run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallPurchaseRequestedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallPurchaseRequestedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.PurchaseRequestedStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    var target = uIContext.GetEntityWithId(listener.purchaseRequestedStateListener.targetEntityId);
		    // A missing target or an unset flag sends nothing, so the listener keeps its own
		    // default.
		    if (target != null && target.isPurchaseRequested)
		    {
		        listener.purchaseRequestedStateListener.listener.IsPurchaseRequestedChanged(true);
		    }
	    }
	}
}
