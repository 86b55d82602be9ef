/*
 * Reacts to night-availability commands by setting the named survivor's available-for-night flag
 * to the value carried in the command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class SetAvailabilityOfSurvivorForNightSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;

		public SetAvailabilityOfSurvivorForNightSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.SetAvailabilityOfSurvivorForNightCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasSetAvailabilityOfSurvivorForNightCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var entityWithSurvivor = coreContext.GetEntityWithSurvivor(entity.setAvailabilityOfSurvivorForNightCommand.survivorId);

				// An unknown survivor id is skipped. When several commands in one batch name the
				// same survivor, the last one processed wins.
				if (entityWithSurvivor != null) {
					entityWithSurvivor.isAvailableForNight = entity.setAvailabilityOfSurvivorForNightCommand.isAvailableForNight;
				}
			}
		}
	}
}
