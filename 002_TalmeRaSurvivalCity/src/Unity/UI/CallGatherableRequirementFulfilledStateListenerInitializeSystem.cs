/*
 * Runs when a UI entity gains the GatherableRequirementFulfilledStateListener component. It finds
 * the core entity with the listener's target id and tells the listener right away if that entity's
 * requirement flag is set. The handler attached in Initialize is detached in TearDown.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGatherableRequirementFulfilledStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallGatherableRequirementFulfilledStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.GatherableRequirementFulfilledStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntityId = listener.gatherableRequirementFulfilledStateListener.targetEntityId;

			var targetEntity = this.coreContext.GetEntityWithId(targetEntityId);
			if(targetEntity != null)
			{
				// Only a fulfilled state is sent. If the flag is clear or no entity has the id,
				// the listener gets no initial call and relies on the notify system for later
				// changes.
				if(targetEntity.isGatherableRequirementFulfilled)
					listener.gatherableRequirementFulfilledStateListener.listener.IsGatherableRequirementFulfilledChanged(true);//Send in current data
			}
		}
	}
}
