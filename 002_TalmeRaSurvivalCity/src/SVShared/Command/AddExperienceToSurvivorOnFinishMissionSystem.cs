/*
 * Reacts to finish-mission commands by crediting the mission's survivor experience gain to every
 * core entity still marked as on that mission. Each entity receives the full gain; it is not split
 * between survivors. A mission id that finds no entity, or a mission without the gain component,
 * is skipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class AddExperienceToSurvivorOnFinishMissionSystem : ReactiveSystem<CommandEntity>
	{
		readonly CoreContext coreContext;

		public AddExperienceToSurvivorOnFinishMissionSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.FinishMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasFinishMissionCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var entityWithMission = coreContext.GetEntityWithMission(entity.finishMissionCommand.missionId);

				if (entityWithMission != null && entityWithMission.hasSurvivorExperienceGain)
				{
					var experienceGain = entityWithMission.survivorExperienceGain.value;
					// The lookup returns every entity marked with this mission id. When it returns
					// none, nothing is credited.
					var entitiesWithOnMission = coreContext.GetEntitiesWithOnMission(entity.finishMissionCommand.missionId);

					foreach (var entityWithOnMission in entitiesWithOnMission)
					{
						// Experience accumulates the same way as for the player: 40 stored plus a
						// gain of 25 gives 65.
						if (entityWithOnMission.hasExperience)
						{
							entityWithOnMission.ReplaceExperience(entityWithOnMission.experience.value + experienceGain);
						}
						else
						{
							entityWithOnMission.AddExperience(experienceGain);
						}
					}
				}
			}
		}
	}
}
