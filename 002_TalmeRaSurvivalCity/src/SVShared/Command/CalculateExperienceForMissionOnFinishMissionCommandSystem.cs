/*
 * Reacts to finish-mission commands by computing how much experience survivors earn from the
 * mission and storing it on the mission entity. The experience systems that follow in
 * FinishMissionFeature read it from there. The mission service produces the amount from two
 * inputs: the mission's duration in whole seconds and the per-hour gain in the balance values for
 * the mission's difficulty in the meta context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class CalculateExperienceForMissionOnFinishMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;
		MetaContext metaContext;
		IMissionService missionService;

		public CalculateExperienceForMissionOnFinishMissionCommandSystem(
			CommandContext commandContext,
			CoreContext coreContext,
			MetaContext metaContext,
			IMissionService missionService) : base(commandContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.missionService = missionService;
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
				var missionEntity = coreContext.GetEntityWithMission(entity.finishMissionCommand.missionId);
				// Only missions that still carry an available-mission component are scored,
				// because that component supplies the duration.
				if (missionEntity == null || !missionEntity.hasAvailableMission)
					continue;

				var missionDifficultyEntity = metaContext.GetEntityWithMissionDifficultyBalanceValues(missionEntity.mission.difficulty);

				// The duration is truncated to whole seconds, so 90.7 seconds is passed as 90.
				var survivorExperienceGain = missionService.CalculateSurvivorExperienceGain((int)missionEntity.availableMission.duration.TotalSeconds, missionDifficultyEntity.missionDifficultyBalanceValues.experienceGainPerHour);

				// This is an add rather than a replace, so the mission entity must not already
				// hold a survivor experience gain when this runs.
				missionEntity.AddSurvivorExperienceGain(survivorExperienceGain);
			}
		}
	}
}
