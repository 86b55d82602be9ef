/*
 * Responds when a UI entity gains the FoodStateListener component. It looks up the core entity
 * whose id the listener names and, if found, passes that entity's current Food amount to the
 * listener at once. TearDown depends on Initialize having stored the group.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallFoodStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallFoodStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.FoodStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntityId = listener.foodStateListener.targetEntityId;

			var targetEntity = this.coreContext.GetEntityWithId(targetEntityId);
			// If the id matches no entity, or the target has no Food, the listener gets no initial
			// value here.
			if(targetEntity != null)
			{
				if (targetEntity.hasFood)
				{
					listener.foodStateListener.listener.FoodChanged(targetEntity.food.amount);
				}
			}
		}
	}
}
