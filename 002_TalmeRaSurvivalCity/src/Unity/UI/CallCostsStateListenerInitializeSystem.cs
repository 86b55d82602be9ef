/*
 * Initializes a CostsStateListener view with its target's current Costs when the listener
 * component is added. NotifyCostsStateListenerOnChangeSystem handles later changes.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallCostsStateListenerInitializeSystem:IInitializeSystem,ITearDownSystem,ISystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		public CallCostsStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.CostsStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// If the target is missing or has no Costs, the view stays untouched until a change
			// notification arrives.
			var entity = coreContext.GetEntityWithId (listener.costsStateListener.targetEntityId);
			if (entity != null && entity.hasCosts) {
				listener.costsStateListener.listener.CostsChanged (entity.costs.value);
			}
		}
	}
}
