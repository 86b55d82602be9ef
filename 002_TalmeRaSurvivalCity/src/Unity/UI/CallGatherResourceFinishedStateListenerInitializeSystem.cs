/*
 * Runs when a UI entity gains the GatherResourceFinishedStateListener component. It resolves the
 * core entity named by the listener's target id and reports the finished state at once if it is
 * set. Initialize and TearDown attach and detach the handler on the same stored group.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGatherResourceFinishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallGatherResourceFinishedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.GatherResourceFinishedStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntityId = listener.gatherResourceFinishedStateListener.targetEntityId;

			var targetEntity = this.coreContext.GetEntityWithId(targetEntityId);
			if(targetEntity != null)
			{
				// Finished is a flag, so only the true state is pushed. A target that exists but
				// is not finished, or an id with no entity, produces no call.
				if (targetEntity.isGatherResourceFinished)
				{
					listener.gatherResourceFinishedStateListener.listener.IsGatherResourceFinishedChanged(true);//Send in current data
				}			
			}
		}
	}
}
