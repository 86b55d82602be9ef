/*
 * Reports failed missions to the tracking service. RecordMissionFailSystem hooks the group of
 * finish-mission response commands in Initialize and unhooks it in TearDown. For each response
 * marked unsuccessful, it finds the mission in the core context and maps the killed survivor ids
 * to template ids. It then passes those ids, the mission template id and an economy snapshot to
 * the tracker. TrackingMissionFailFeature only adds that system to a feature.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordMissionFailSystem : IInitializeSystem, ITearDownSystem
	{
		private readonly IGroup<global::CommandEntity> finishMissionGroup;
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;
		
		public RecordMissionFailSystem(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			finishMissionGroup = commandContext.GetGroup(global::CommandMatcher.FinishMissionResponseCommand);
			this.coreContext = coreContext;
			this.tracking = tracking;
			this.survivorService = survivorService;
			this.playerEconomyService = playerEconomyService;
		}

		public void Initialize()
		{
			// The handler fires when an entity enters the group, so entities already in it at this
			// point raise no event; successful responses from the same group are handled by the
			// success tracker instead.
			finishMissionGroup.OnEntityAdded += FinishMissionGroup_OnEntityAdded;
		}

		public void TearDown()
		{
			finishMissionGroup.OnEntityAdded -= FinishMissionGroup_OnEntityAdded;
		}

		private void FinishMissionGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var command = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent) component;

			if (!command.value.successful)
			{
				// A response whose mission id has no entity in the core context is dropped without
				// any record.
				var missionEntity = coreContext.GetEntityWithMission(command.value.missionId);
				if (missionEntity != null)
				{
					var id = missionEntity.mission.missionTemplateId;

					var killSurvivors = new List<TalmeRa.SurvivalCity.SVShared.TemplateId>();
					foreach (var survivorId in command.value.survivorKilled)
					{
						var templateId = survivorService.GetTemplateForId(coreContext, survivorId);
						// Ids whose template lookup yields Empty are skipped, so the array can be
						// shorter than survivorKilled: three killed ids with one unresolved give
						// two template ids.
						if (templateId != TalmeRa.SurvivalCity.SVShared.TemplateId.Empty)
						{
							killSurvivors.Add(templateId);
						}
					}
					
					tracking.RecordMissionFail(id, killSurvivors.ToArray(), playerEconomyService.CreateSnapshot(coreContext));
				}
				
			}
		}
	}
	
	public class TrackingMissionFailFeature : global::Feature
	{
		public TrackingMissionFailFeature(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordMissionFailSystem(commandContext, coreContext, tracking, survivorService, playerEconomyService));
		}
	}
}
