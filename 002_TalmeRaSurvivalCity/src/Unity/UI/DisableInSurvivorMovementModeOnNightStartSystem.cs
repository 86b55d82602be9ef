/*
 * Whenever a core entity gains the night component, switches off the UI's survivor movement mode
 * flag. Execute ignores the triggered list, so one or many night entities in a batch clear the
 * flag once.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DisableInSurvivorMovementModeOnNightStartSystem : ReactiveSystem<CoreEntity>
	{
		#region Fields

		private UIContext uiContext;

		#endregion


		#region Initialization

		public DisableInSurvivorMovementModeOnNightStartSystem(CoreContext coreContext, UIContext uiContext)
			: base(coreContext) 
		{
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Night);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasNight;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			uiContext.isInSurvivorMovementMode = false;
		}

		#endregion
	}
}
