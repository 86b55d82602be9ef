/*
 * Creates a construction site for a confirmed purchase with an assigned survivor. For each command
 * it gathers the prototype's template, grid position and rotation, the template's balance values
 * and the assigned survivor. It also gets a build time for that template and survivor, derives the
 * experience awarded for that time and requests a new unique building id. The building factory
 * then receives all of these in a config whose build runs from the current game time to that time
 * plus the build time.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class CreateConstructionSiteOnConfirmBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {
		readonly CoreContext context;
		readonly MetaContext metaContext;
		readonly IBuildingFactory buildingFactory;
		readonly IBuildExperienceService buildExperienceService;
		readonly IGridSpaceService gridSpaceService;
		readonly IBuildTimeService buildTimeService;
		readonly IBuildingIndexService buildIndexService;

		public CreateConstructionSiteOnConfirmBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory, IBuildExperienceService buildExperienceService, IGridSpaceService gridSpaceService, IBuildTimeService buildTimeService, IBuildingIndexService buildIndexService) : base (commandContext) {
			context = coreContext;
			this.metaContext = metaContext;
			this.buildingFactory = buildingFactory;
			this.buildExperienceService = buildExperienceService;
			this.gridSpaceService = gridSpaceService;
			this.buildTimeService = buildTimeService;
			this.buildIndexService = buildIndexService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasConfirmBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = context.GetEntityWithId (entity.confirmBuildingPurchaseCommand.entityId);
				var balanceEntity = metaContext.GetEntityWithBuildingBalanceValues (buildingEntity.buildingPrototype.buildingTemplateId);
				var balanceValues = balanceEntity.buildingBalanceValues.value;
				// The survivor is resolved through the survivor index using the command's
				// assignedSurvivorId, and the same id is stored on the new building.
				var assignedSurvivor = context.GetEntityWithSurvivor(entity.confirmBuildingPurchaseCommand.assignedSurvivorId);
				var buildTimeForBuildingAndSurvivor = buildTimeService.GetBuildTimeForBuildingAndSurvivor(metaContext, buildingEntity.buildingPrototype.buildingTemplateId, assignedSurvivor);
				var buildingId = buildIndexService.RequestUniqueBuildingId(context);
				// Experience is computed from the build time, so it is fixed when the site is
				// created rather than when the build finishes.
				var buildExperience = buildExperienceService.CalculateExperienceForBuildTime(buildTimeForBuildingAndSurvivor);
				var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize (buildingEntity.transform.value.Position, buildingEntity.gridSize.value);

				// The build end is the start time plus the build time in seconds. For example, if
				// game time is T and the service returns 60, the building has buildStartTime T and
				// buildEndTime T + 60 seconds.
				buildingFactory.Create(context, metaContext, buildingId, new BuildingConfig() {
					assignedSurvivorId = entity.confirmBuildingPurchaseCommand.assignedSurvivorId,
					buildEndTime = context.gameTime.value.AddSeconds(buildTimeForBuildingAndSurvivor),
					templateId = buildingEntity.buildingPrototype.buildingTemplateId,
					buildStartTime = context.gameTime.value,
					health = balanceValues.meta.health,
					level = balanceValues.meta.level,
					position = gridPosition,
					rotated = buildingEntity.isRotated,
					survivorExperienceForFinishBuilding = buildExperience
				});
			}
		}
	}
}
