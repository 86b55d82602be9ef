/*
 * Sets the repair village UI flag when a core entity becomes day, but only if a village exists, it
 * needs repair and the flag is not already set. Together with the sibling system that reacts to
 * the repair need, the flag is set by whichever of day or repair need arrives second.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LoadRepairVillageUIWhenIsDaySystem : ReactiveSystem<CoreEntity>
	{
		#region Fields

		private readonly CoreContext coreContext;
		private readonly UIContext uIContext;

		#endregion


		#region Initialization

		public LoadRepairVillageUIWhenIsDaySystem(CoreContext coreContext, UIContext uIContext) : base(coreContext)
		{
			this.coreContext = coreContext;
			this.uIContext = uIContext;
		}

		#endregion



		#region Implementation

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Day);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.isDay && coreContext.hasVillage && coreContext.villageEntity.isNeedRepair &&
			       !uIContext.isRepairVillageUI;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			uIContext.isRepairVillageUI = true;
		}

		#endregion
	}
}
