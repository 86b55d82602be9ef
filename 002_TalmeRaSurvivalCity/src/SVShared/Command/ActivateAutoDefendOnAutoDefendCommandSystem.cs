using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// Switches auto-defend on for the running night and starts the AI countdown from the balance
	/// value, the same countdown the AI restarts after each run.
	/// </summary>
	public class ActivateAutoDefendOnAutoDefendCommandSystem : ReactiveSystem<CommandEntity>
	{
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public ActivateAutoDefendOnAutoDefendCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.AutoDefendCommand);
		}

		/// <summary>
		/// Outside a night, or when auto-defend is already on, the command changes nothing.
		/// </summary>
		protected override bool Filter(CommandEntity entity)
		{
			return entity.isAutoDefendCommand && coreContext.hasNight && !coreContext.isAutoDefend;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			coreContext.ReplaceAutoDefendAITick(metaContext.autoDefendAIBalanceValues.values.defendAITick);
			coreContext.isAutoDefend = true;
		}
	}
}
