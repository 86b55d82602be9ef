/*
 * Reacts to start-mission commands by marking both assigned survivors as on the mission. Each
 * survivor gets the mission id and a mission status, and loses night availability. A survivor is
 * changed only when it exists, has a status and that status is Available; any other survivor named
 * in the command is left as it is.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class MarkSurvivorAsOnMissionOnStartMissionCommandSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;

		public MarkSurvivorAsOnMissionOnStartMissionCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.StartMissionCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasStartMissionCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The two slots are tried independently, so an empty or unavailable second
				// survivor does not stop the first from being sent.
				SendSurvivorOnMission(entity.startMissionCommand.firstAssignedSurvivor,
					entity.startMissionCommand.missionId);

				SendSurvivorOnMission(entity.startMissionCommand.secondAssignedSurvivor,
					entity.startMissionCommand.missionId);
			}
		}

		void SendSurvivorOnMission(SurvivorId survivorId, MissionId missionId)
		{
			var survivor = coreContext.GetEntityWithSurvivor(survivorId);

			if (survivor == null || !survivor.hasSurvivorStatus
				|| survivor.survivorStatus.value != SurvivorStatusType.Available)
			{
				return;
			}

			// AddOnMission would throw on a survivor that already has it; the Available check above
			// keeps that from happening.
			survivor.AddOnMission(missionId);
			survivor.ReplaceSurvivorStatus(SurvivorStatusType.Mission);
			// A survivor away on a mission is out of night availability.
			// TryStationSurvivorInFirstEmptySpotSystem sets the flag back when restationing
			// succeeds.
			survivor.isAvailableForNight = false;
		}
	}
}
