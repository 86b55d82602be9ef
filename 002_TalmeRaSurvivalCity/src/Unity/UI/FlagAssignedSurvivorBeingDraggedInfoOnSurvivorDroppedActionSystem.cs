/*
 * When a SurvivorDroppedAction is added, looks up the drag info for the same survivor id and flags
 * it with Destroy.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FlagAssignedSurvivorBeingDraggedInfoOnSurvivorDroppedActionSystem: ReactiveSystem<UIEntity>
	{
		private readonly UIContext context;
		
		public FlagAssignedSurvivorBeingDraggedInfoOnSurvivorDroppedActionSystem(UIContext uiContext) : base(uiContext)
		{
			context = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDroppedAction);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDroppedAction;
		}
		
		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// A lookup by survivor id returns null when no drag exists for that survivor, and
				// such drops are skipped.
				var assignedSurvivorBeingDraggedEntity = context.GetEntityWithAssignedSurvivorBeingDraggedInfo (entity.survivorDroppedAction.survivorId);
				
				if(assignedSurvivorBeingDraggedEntity != null)
				{
					// The entity is only marked here. Removing it is left to the code that handles
					// the Destroy flag.
					assignedSurvivorBeingDraggedEntity.isDestroy = true;
				}
			}

		}
	}
}
