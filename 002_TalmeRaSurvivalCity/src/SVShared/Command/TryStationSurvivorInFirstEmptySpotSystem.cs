/*
 * Reacts to try-station commands by placing the named survivor in the first empty survivor spot
 * and making it available for night again. When no spot is free or the survivor limit is exceeded,
 * a survivor-limit-exceeded command carrying the survivor's id is issued instead. The
 * cancel-mission flow produces these commands with entity ids.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class TryStationSurvivorInFirstEmptySpotSystem : ReactiveSystem<CommandEntity>
	{
		CommandContext commandContext;
		CoreContext coreContext;
		ISurvivorSpotService survivorSpotService;
		ISurvivorLimitService survivorLimitService;

		public TryStationSurvivorInFirstEmptySpotSystem(CommandContext commandContext,
			                                                 CoreContext coreContext,
			                                                 ISurvivorSpotService survivorSpotService,
			                                                 ISurvivorLimitService survivorLimitService) : base(commandContext)
		{
			this.commandContext = commandContext;
			this.coreContext = coreContext;
			this.survivorSpotService = survivorSpotService;
			this.survivorLimitService = survivorLimitService;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.TryStationSurvivorAfterMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasTryStationSurvivorAfterMissionCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The id must name an existing survivor entity, because both branches below read
				// from it.
				var survivorEntity = coreContext.GetEntityWithId(entity.tryStationSurvivorAfterMissionCommand.survivorEntityId);
				var emptySurvivorSpot = survivorSpotService.GetFirstEmptySurvivorSpot(coreContext);

				// Both conditions must hold: a free spot alone is not enough when the limit
				// service reports the limit exceeded.
				if (emptySurvivorSpot != null && !survivorLimitService.IsSurvivorLimitExceeded(coreContext))
				{
					// This is an add, so the survivor must not already be stationed in a spot.
					survivorEntity.AddStationedInSurvivorSpot(emptySurvivorSpot.id.value);
					survivorEntity.isAvailableForNight = true;
				}
				else
				{
					// The new command carries the id from the survivor component, not the entity
					// id used by the incoming command.
					commandContext.CreateEntity().AddSurvivorLimitExceededCommand(survivorEntity.survivor.survivorId);
				}
			}
		}
	}
}
