/*
 * Reacts to start-mission commands by turning an available mission into an active one. The start
 * time is the current game time, the end time is that time plus the mission's duration, and the
 * success chance comes from the mission service. The service receives the assigned survivors and
 * rates chosen by how many survivors were sent, taken from the difficulty balance values in the
 * meta context and from the mission itself. MarkSurvivorAsOnMissionOnStartMissionCommandSystem
 * changes survivor status afterwards.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class StartMissionOnStartMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;
		MetaContext metaContext;
		IMissionService missionSuccessChanceService;

		public StartMissionOnStartMissionCommandSystem(CommandContext commandContext,
			                                             CoreContext coreContext,
			                                             MetaContext metaContext,
			                                             IMissionService missionSuccessChanceService) : base(commandContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.missionSuccessChanceService = missionSuccessChanceService;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.StartMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			// Commands that arrive while the core context has no game time are dropped, because
			// start and end times are derived from it.
			return entity.hasStartMissionCommand && coreContext.hasGameTime;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var entityWithMission = coreContext.GetEntityWithMission(entity.startMissionCommand.missionId);
				// Empty survivor ids are left out, so the array handed to the service holds zero,
				// one or two ids.
				var startedSurvivors = new List<SurvivorId>();

				if (entity.startMissionCommand.firstAssignedSurvivor != SurvivorId.Empty)
				{
					startedSurvivors.Add(entity.startMissionCommand.firstAssignedSurvivor);
				}

				if (entity.startMissionCommand.secondAssignedSurvivor != SurvivorId.Empty)
				{
					startedSurvivors.Add(entity.startMissionCommand.secondAssignedSurvivor);
				}

				// The counts come from the two slots, not from the list. Sending only the second
				// survivor still counts as one survivor and earns the first-survivor rate and
				// bonus.
				var oneSurvivorHasBeenSent = entity.startMissionCommand.firstAssignedSurvivor != SurvivorId.Empty ||
												entity.startMissionCommand.secondAssignedSurvivor != SurvivorId.Empty;

				// With both slots filled, the base, first and second rates (for example 0.4, 0.2
				// and 0.1) are all passed; with one survivor, 0.0 is passed for the
				// second-survivor rate and bonus.
				var twoSurvivorsHaveBeenSent = entity.startMissionCommand.firstAssignedSurvivor != SurvivorId.Empty &&
												entity.startMissionCommand.secondAssignedSurvivor != SurvivorId.Empty;

				// A missing mission, or one without an available component, gets no active
				// mission.
				if (entityWithMission != null && entityWithMission.hasAvailableMission)
				{
					var missionDifficultyEntity = metaContext.GetEntityWithMissionDifficultyBalanceValues(entityWithMission.mission.difficulty);

					// This is an add, so the mission must not already be active. The intelligence
					// bonus is passed whatever the number of survivors sent.
					entityWithMission.AddActiveMission(coreContext.gameTime.value,
						coreContext.gameTime.value + entityWithMission.availableMission.duration,
						missionSuccessChanceService.CalculateMissionSuccessChance(coreContext,
							startedSurvivors.ToArray(),
							missionDifficultyEntity.missionDifficultyBalanceValues.successChanceBase,
							oneSurvivorHasBeenSent ? missionDifficultyEntity.missionDifficultyBalanceValues.successChanceFirstSurvivor : 0.0f,
							twoSurvivorsHaveBeenSent ? missionDifficultyEntity.missionDifficultyBalanceValues.successChanceSecondSurvivor : 0.0f,
							oneSurvivorHasBeenSent ? entityWithMission.availableMission.firstSurvivorLevelBonusChance : 0.0f,
							twoSurvivorsHaveBeenSent ? entityWithMission.availableMission.secondSurvivorLevelBonusChance : 0.0f,
							entityWithMission.availableMission.intelligenceStatBonusChance));
				}
			}
		}
	}
}
