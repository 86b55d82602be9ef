/*
 * Adds village storage when a construction finishes: the command names a construction entity, that
 * entity gives its building template id, and the template's balance values supply a storage amount
 * that is sent on as a new AddVillageStorageCommand entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class AddStorageOnFinishConstructionSystem : ReactiveSystem<CommandEntity> {
		private CommandContext context;
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public AddStorageOnFinishConstructionSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(
			commandContext) {
			this.context = commandContext;
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.FinishConstructionCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasFinishConstructionCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var buildingEntity = coreContext.GetEntityWithId(entity.finishConstructionCommand.entityId);
				var buildingTemplateId = buildingEntity.construction.buildingTemplateId;
				var buildingBalanceValues = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
				var storage = buildingBalanceValues.buildingBalanceValues.value.meta.storage;
				// Storage is changed through a separate command rather than directly here, so the
				// systems watching AddVillageStorageCommand apply it when they next run.
				context.CreateEntity().AddAddVillageStorageCommand(storage);
			}
		}
	}
}
