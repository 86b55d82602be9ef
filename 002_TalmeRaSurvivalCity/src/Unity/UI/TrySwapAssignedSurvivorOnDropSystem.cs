/*
 * When a survivor is dropped on a panel, finds the drag with the same touch id. If the dropped
 * survivor exists and is Available, that survivor is put into the slot the drag was tied to.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class TrySwapAssignedSurvivorOnDropSystem: ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		readonly CoreContext coreContext;
		/// <summary>
		/// The group is created once and read live on each Execute, so it always holds the drags
		/// current at that moment.
		/// </summary>
		readonly IGroup<UIEntity> assignedSurvivorBeingDraggedGroup;
		
		public TrySwapAssignedSurvivorOnDropSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
			assignedSurvivorBeingDraggedGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorBeingDraggedInfo);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDroppedOnPanelInfo);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDroppedOnPanelInfo;
		}
		
		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				UIEntity assignedSurvivorBeingDragged = null;

				// This is a linear search by touch id: the first match wins, and if nothing
				// matches the drop is ignored.
				foreach (var assignedSurvivorBeingDraggedEntity in assignedSurvivorBeingDraggedGroup.GetEntities ()) 
				{
					if (assignedSurvivorBeingDraggedEntity.assignedSurvivorBeingDraggedInfo.touchId == entity.survivorDroppedOnPanelInfo.touchId) 
					{
						assignedSurvivorBeingDragged = assignedSurvivorBeingDraggedEntity;
						break;
					}
				}

				if (assignedSurvivorBeingDragged != null) 
				{
					var survivorEntity = coreContext.GetEntityWithSurvivor (entity.survivorDroppedOnPanelInfo.survivorId);

					// If the survivor is missing from the core context, has no status, or has any
					// status other than Available, the slot stays unchanged.
					if (survivorEntity != null && survivorEntity.hasSurvivorStatus && survivorEntity.survivorStatus.value == SurvivorStatusType.Available) 
					{
						// assignableEntityId identifies the slot to fill. Replacing its survivor
						// id triggers
						// EmptyAssignedSurvivorInfoWhenAssignedSurvivorInfoIsAddedForTheSameSurvivor,
						// which empties any other slot that holds this survivor.
						var assignedSurvivorInfoThatReceivedDrop = uiContext.GetEntityWithId (assignedSurvivorBeingDragged.assignedSurvivorBeingDraggedInfo.assignableEntityId);
						assignedSurvivorInfoThatReceivedDrop.ReplaceAssignedSurvivorInfo (entity.survivorDroppedOnPanelInfo.survivorId);
					}
				}
			}
		}
	}
}
