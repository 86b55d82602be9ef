/*
 * Tops up the AssignedSurvivorInfo slot entities to the maxAmount of a newly added
 * AssignSurvivorInfo. Each slot starts with SurvivorId.Empty and depends on that info entity's id.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateAssignedSurvivorInfosForAssignSurvivorInfoSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		
		public CreateAssignedSurvivorInfosForAssignSurvivorInfoSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.AssignSurvivorInfo);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasAssignSurvivorInfo && !uiContext.isNightPreparationInfo && !uiContext.isStartSurvivorSelectionUI;
		}
		
		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// This counts every AssignedSurvivorInfo in the context, not only this entity's
				// slots. For example, with maxAmount 3 and 1 existing slot the loop makes two;
				// with 5 existing it makes none. Because the count is taken inside the loop, slots
				// made for an earlier entity are counted for later ones.
				var alreadyAddedAssignedSurvivorInfoCount = uiContext.GetEntities(UIMatcher.AssignedSurvivorInfo).Length;
				
				for (int i = 0; i < (entity.assignSurvivorInfo.maxAmount - alreadyAddedAssignedSurvivorInfoCount); i++)
				{
					var assignedSurvivorInfoEntity = uiContext.CreateEntity();
					assignedSurvivorInfoEntity.AddAssignedSurvivorInfo(SurvivorId.Empty);
					assignedSurvivorInfoEntity.AddDependency (entity.id.value);
				}
			}
		}
	}
}
