/*
 * Reacts to player-level-up commands by replacing the core context's player level with the level
 * each command names.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class PlayerLevelUpSystem : ReactiveSystem<CommandEntity>
	{
		readonly CoreContext coreContext;

		public PlayerLevelUpSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.PlayerLevelUpCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasPlayerLevelUpCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The level is set, not incremented. Commands carrying 3 and then 5 in one batch
				// leave level 5, the last one processed.
				coreContext.ReplacePlayerLevel(entity.playerLevelUpCommand.nextLevel);
			}
		}
	}
}
