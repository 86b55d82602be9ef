/*
 * Reacts to the food-consumption component being added to or removed from a core entity. It relays
 * the result to every UI entity with a FoodConsumptionUniqueStateListener: if the entity still has
 * the component its value is sent, and if not a removal notice is sent. The state is read at
 * execute time, not at the moment of the change.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyFoodConsumptionUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyFoodConsumptionUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.FoodConsumption.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				if (e.hasFoodConsumption) {
					var listeners = this.uiContext.GetGroup(UIMatcher.FoodConsumptionUniqueStateListener).GetEntities();
					foreach (var listener in listeners)
					{
						// GetEntities gives a snapshot array, so a listener can lose its component
						// while the loop runs, for example inside an earlier callback. This check
						// skips such entries.
						if(listener.hasFoodConsumptionUniqueStateListener)
							listener.foodConsumptionUniqueStateListener.listener.FoodConsumptionChanged(e.foodConsumption.value);
					}
				}else{
					var listeners = this.uiContext.GetGroup(UIMatcher.FoodConsumptionUniqueStateListener).GetEntities();
					foreach (var listener in listeners)
					{
						if(listener.hasFoodConsumptionUniqueStateListener)
							listener.foodConsumptionUniqueStateListener.listener.FoodConsumptionRemoved();
					}
				}
			}
		}
	}
}
