/*
 * Reacts when a core entity gains the need-repair flag and sets the repair village UI flag. It
 * requires that entity to be the village, the context to be in day, and the flag to be unset.
 * Together with the day-triggered system, either order of day and repair need ends with the flag
 * set once.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LoadRepairVillageUIWhenVillageNeedsRepairSystem : ReactiveSystem<CoreEntity>
	{
		#region Fields

		private readonly CoreContext coreContext;
		private readonly UIContext uIContext;

		#endregion


		#region Initialization

		public LoadRepairVillageUIWhenVillageNeedsRepairSystem(CoreContext coreContext, UIContext uIContext) : base(
			coreContext)
		{
			this.coreContext = coreContext;
			this.uIContext = uIContext;
		}

		#endregion



		#region Implementation

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.NeedRepair);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.isNeedRepair && entity.hasVillage && coreContext.isDay && !uIContext.isRepairVillageUI;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			uIContext.isRepairVillageUI = true;
		}

		#endregion
	}
}
