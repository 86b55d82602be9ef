/*
 * Performs the same stranger village UI computation as the core-side system. Here it is triggered
 * when VisitVillage or VisitStrangerVillage is added to or removed from a UI entity, so starting
 * or ending a visit also updates the flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class UpdateStrangerVillageUIOnVisitVillageAddedOrRemovedSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;
		readonly CoreContext coreContext;
		
		public UpdateStrangerVillageUIOnVisitVillageAddedOrRemovedSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			// AnyOf combined with AddedOrRemoved collects an entity when either component is added
			// or removed.
			return context.CreateCollector(UIMatcher.AnyOf(UIMatcher.VisitVillage, UIMatcher.VisitStrangerVillage).AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			uiContext.isStrangerVillageUI = uiContext.hasVisitVillage ? uiContext.visitVillageEntity.isVisitStrangerVillage : coreContext.isStrangerVillage;
		}
	}
}
