/*
 * Recomputes the stranger village UI flag whenever the core StrangerVillage flag is added or
 * removed. While a VisitVillage exists, its VisitStrangerVillage flag decides the result;
 * otherwise the core flag is used.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class UpdateStrangerVillageUIOnStrangerVillageAddedOrRemovedSystem : ReactiveSystem<CoreEntity>
	{
		CoreContext coreContext;
		readonly UIContext uiContext;
		
		public UpdateStrangerVillageUIOnStrangerVillageAddedOrRemovedSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}
		
		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.StrangerVillage.AddedOrRemoved());
		}
		
		protected override bool Filter(CoreEntity entity)
		{
			// Every entity is accepted, because Execute reads only context state and both an add
			// and a removal must cause a recompute.
			return true;
		}
		
		protected override void Execute(List<CoreEntity> entities)
		{
			uiContext.isStrangerVillageUI = uiContext.hasVisitVillage ? uiContext.visitVillageEntity.isVisitStrangerVillage : coreContext.isStrangerVillage;
		}
	}
}
