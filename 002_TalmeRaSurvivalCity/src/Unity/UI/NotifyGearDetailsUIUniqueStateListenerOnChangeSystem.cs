/*
 * Broadcasts the unique gear-details-UI flag to every unique listener whenever the flag is added
 * or removed, with no per-target id lookup.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGearDetailsUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyGearDetailsUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsUI.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// No id is needed here, so every collected entity passes.
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Each collected entity causes a full round of calls, so listeners receive the
				// flag once per entity in the batch.
				var listeners = uiContext.GetGroup(UIMatcher.GearDetailsUIUniqueStateListener).GetEntities();
				foreach (var listenerEntity in listeners)
				{
					if (listenerEntity.hasGearDetailsUIUniqueStateListener)
					{
						listenerEntity.gearDetailsUIUniqueStateListener.listener.IsGearDetailsUIChanged(entity.isGearDetailsUI);
					}
				}
			}
		}
	}
}
