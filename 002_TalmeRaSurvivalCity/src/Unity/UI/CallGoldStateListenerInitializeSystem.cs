/*
 * Pushes the current gold amount to each UI listener the moment its entity joins the listener
 * group, so listeners created after the amount was set still receive it. Initialize subscribes and
 * TearDown unsubscribes, so TearDown needs Initialize to have run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGoldStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		private IGroup<UIEntity> listenerGroup;
		private CoreContext coreContext;
		private IContext<UIEntity> uiContext2;

		public CallGoldStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.GoldStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// Nothing is sent when no core entity has the target id or that entity holds no gold.
			var eventEntity = coreContext.GetEntityWithId(listener.goldStateListener.targetEntityId);
			if (eventEntity != null && eventEntity.hasGold)
				listener.goldStateListener.listener.GoldChanged(eventEntity.gold.amount);
		}
	}
}
