/*
 * When the selected-consumable flag is set or cleared on an entity with an id, this sends the
 * flag's value at execution time to every listener registered for that id in uiContext. A flag
 * toggled on and off within one batch is reported once, as off.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsSelectedConsumableStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyGearDetailsSelectedConsumableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsSelectedConsumable.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// A new list per entity insulates the loop from index changes made by callbacks.
				var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGearDetailsSelectedConsumableStateListener(entity.id.value));
				foreach (var listenerEntity in listeners)
				{
					// Listeners removed by an earlier callback are skipped.
					if (listenerEntity.hasGearDetailsSelectedConsumableStateListener)
					{
						listenerEntity.gearDetailsSelectedConsumableStateListener.listener.IsGearDetailsSelectedConsumableChanged(entity.isGearDetailsSelectedConsumable);
					}
				}
			}
		}
	}
}
