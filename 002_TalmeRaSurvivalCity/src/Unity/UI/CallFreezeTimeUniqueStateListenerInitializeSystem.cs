/*
 * Sends the freeze-time flag to each UI entity that gains the FreezeTimeUniqueStateListener
 * component, but only when the flag is set. The subscription made in Initialize is removed in
 * TearDown.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallFreezeTimeUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallFreezeTimeUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.FreezeTimeUniqueStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			//Unique state listener where it waits for one to exist
			if (!this.coreContext.isFreezeTime)
				return;

			// Only true is sent. If time is not frozen, the new listener hears nothing until the
			// notify system sees the flag added or removed.
			listener.freezeTimeUniqueStateListener.listener.IsFreezeTimeChanged(true);
		}
	}
}
