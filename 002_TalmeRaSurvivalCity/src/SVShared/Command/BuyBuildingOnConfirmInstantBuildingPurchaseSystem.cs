/*
 * Turns a confirmed instant purchase into a finished building at once. For each command it reads
 * the prototype's template, position and grid size. It then reads the template's balance values
 * from the meta context and gets a new unique building id. It calls the building factory with a
 * config whose build start and finish are both the current game time, and finally queues a
 * FinishInstantBuildingCommand.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;


namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class BuyBuildingOnConfirmInstantBuildingPurchaseSystem : ReactiveSystem<CommandEntity> {
		readonly CoreContext coreContext;
		readonly MetaContext metaContext;
		readonly CommandContext commandContext;
		readonly IBuildingFactory buildingFactory;
		readonly IGridSpaceService gridSpaceService;
		readonly IBuildingIndexService buildIndexService;

		public BuyBuildingOnConfirmInstantBuildingPurchaseSystem (CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory, IGridSpaceService gridSpaceService, IBuildingIndexService buildIndexService) : base (commandContext) {
			this.commandContext = commandContext;
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.buildingFactory = buildingFactory;
			this.gridSpaceService = gridSpaceService;
			this.buildIndexService = buildIndexService;
		}

		protected override ICollector<CommandEntity> GetTrigger (IContext<CommandEntity> context) {
			return context.CreateCollector (CommandMatcher.ConfirmInstantBuildingPurchaseCommand);
		}

		protected override bool Filter (CommandEntity entity) {
			return entity.hasConfirmInstantBuildingPurchaseCommand;
		}

		protected override void Execute (List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var constructionSite = coreContext.GetEntityWithId (entity.confirmInstantBuildingPurchaseCommand.entityId);
				var balanceEntity = metaContext.GetEntityWithBuildingBalanceValues (constructionSite.buildingPrototype.buildingTemplateId);
				var balanceValues = balanceEntity.buildingBalanceValues.value;
				// A fresh id is requested for the new building; the prototype keeps its own id,
				// which is still used below.
				var buildingId = buildIndexService.RequestUniqueBuildingId(coreContext);
				var startTime = coreContext.gameTime.value;
				var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize(constructionSite.transform.value.Position, constructionSite.gridSize.value);
				
				// Setting buildStartTime and buildFinishTime to the same instant, with no assigned
				// survivor, marks the building as complete from the start. Health and level come
				// from the template's balance values.
				buildingFactory.Create(coreContext, metaContext, buildingId, new BuildingConfig() {
					assignedSurvivorId = SurvivorId.Empty,
					buildEndTime = GameTime.Zero,
					templateId = constructionSite.buildingPrototype.buildingTemplateId,
					buildStartTime = startTime,
					buildFinishTime = startTime,
					health = balanceValues.meta.health,
					level = balanceValues.meta.level,
					position = gridPosition,
					rotated = constructionSite.isRotated,
					locked = false
				});

				// The follow-up command carries the prototype's entity id, not the new buildingId.
				// DestroyBuildingPrototypeOnConfirmInstantBuildingPurchaseSystem, added after this
				// system, then flags that same prototype for destruction.
				commandContext.CreateEntity().AddFinishInstantBuildingCommand(entity.confirmInstantBuildingPurchaseCommand.entityId);
			}
		}
	}
}
