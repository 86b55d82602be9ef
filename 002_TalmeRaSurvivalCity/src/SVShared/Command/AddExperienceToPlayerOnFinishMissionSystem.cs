/*
 * Reacts to finish-mission commands by adding the finished mission's survivor experience gain to
 * the player level entity's experience. The gain is read from the mission entity in the core
 * context. FinishMissionFeature adds the system that computes and stores that gain before this
 * one, so the gain is already there when this system runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class AddExperienceToPlayerOnFinishMissionSystem : ReactiveSystem<CommandEntity>
	{
		readonly CoreContext coreContext;

		public AddExperienceToPlayerOnFinishMissionSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.FinishMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			// Commands are dropped while the core context holds no player level, because the
			// execute step reads the player level entity without checking it.
			return entity.hasFinishMissionCommand && coreContext.hasPlayerLevel;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var entityWithMission = coreContext.GetEntityWithMission(entity.finishMissionCommand.missionId);

				if (entityWithMission != null && entityWithMission.hasSurvivorExperienceGain)
				{
					var experienceGain = entityWithMission.survivorExperienceGain.value;
					var playerEntity = coreContext.playerLevelEntity;

					// Experience accumulates. With 100 stored and a gain of 30 the component
					// becomes 130, and a player with no experience starts at the gain.
					if (playerEntity.hasExperience)
					{
						playerEntity.ReplaceExperience(playerEntity.experience.value + experienceGain);
					}
					else
					{
						playerEntity.AddExperience(experienceGain);
					}
				}
			}
		}
	}
}
