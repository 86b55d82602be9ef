/*
 * Runs when an AssignSurvivorInfo component is added, unless night preparation info or the start
 * survivor selection UI is flagged. It then turns on the assign survivor UI and makes it depend on
 * the id of the context's single assign-survivor-info entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateAssignSurvivorUIForAssignSurvivorInfoSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		
		public CreateAssignSurvivorUIForAssignSurvivorInfoSystem(UIContext uiContext) : base(uiContext)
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
            // Setting the unique flag first creates the assignSurvivorUI entity if it is absent,
            // so the next line has an entity to add the Dependency to.
            uiContext.isAssignSurvivorUI = true;
			uiContext.assignSurvivorUIEntity.AddDependency(uiContext.assignSurvivorInfoEntity.id.value);
		}
	}
}
