/*
 * Sends the current game-time value from the core context to each UI entity that gains the
 * GameTimeUniqueStateListener component. This gives late listeners the present value, and the
 * notify system delivers later updates. TearDown unsubscribes the handler that Initialize
 * attached.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGameTimeUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallGameTimeUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.GameTimeUniqueStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntity = this.coreContext.gameTimeEntity;

			//Unique state listener where it waits for one to exist
			if (targetEntity == null)
				return;

			// The value is read at registration. Without a game-time entity nothing is sent, and
			// the listener waits for the component to be added.
			listener.gameTimeUniqueStateListener.listener.GameTimeChanged(targetEntity.gameTime.value);
		}
	}
}
