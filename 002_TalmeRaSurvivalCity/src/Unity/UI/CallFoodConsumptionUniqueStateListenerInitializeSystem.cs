/*
 * Sends the current food-consumption value from the core context to each UI entity that gains the
 * FoodConsumptionUniqueStateListener component. A listener that registers late therefore starts
 * with current data. Later changes come from the matching notify system. Initialize must run
 * before TearDown, because TearDown unsubscribes from the group that Initialize stores.
 */
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallFoodConsumptionUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;
		IContext<UIEntity> uiContext2;
		
		public CallFoodConsumptionUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.FoodConsumptionUniqueStateListener);
			this.listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntity = this.coreContext.foodConsumptionEntity;

			//Unique state listener where it waits for one to exist
			if (targetEntity == null)
				return;

			// The value read here is the one current at registration time. If no food-consumption
			// entity exists yet, this call is skipped and the first value arrives when the
			// component is added.
			listener.foodConsumptionUniqueStateListener.listener.FoodConsumptionChanged(targetEntity.foodConsumption.value);
		}
	}
}
