/*
 * Rebroadcasts the whole set of gear-details slots to every slot listener whenever any entity
 * gains or loses the slot component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsSlotEventListenerSystem : ReactiveSystem<UIEntity>
	{
		IGroup<UIEntity> listenersGroup;
		/// <summary>
		/// Built once over the slot group, so listeners receive the same collection object on every
		/// call.
		/// </summary>
		ICollection<UIEntityId> targets;

		public GearDetailsSlotEventListenerSystem(UIContext uIContext, UIContext uiContext) : base(uIContext)
		{
			listenersGroup = uiContext.GetGroup(UIMatcher.GearDetailsSlotEventListener);
			IGroup<UIEntity> group = uIContext.GetGroup(UIMatcher.GearDetailsSlot);
			targets = new UIEntityIdGroupWrapper(group, uIContext);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GearDetailsSlot.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Returning true keeps removed entities too, so a removal also triggers a broadcast.
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			// The collected entities are ignored; a batch of changes, however many, yields a
			// single call per listener.
			UIEntity[] list = listenersGroup.GetEntities();
			foreach (UIEntity uIEntity in list)
			{
				uIEntity.gearDetailsSlotEventListener.listener.GearDetailsSlotAddedOrRemoved(targets);
			}
		}
	}
}
