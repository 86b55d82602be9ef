/*
 * On a ResetBuildingHealthCommand, sets every building that has Health and MaxHealth back to its
 * maximum health.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetBuildingHealthCommandSystem : ReactiveSystem<CommandEntity> {
        readonly IGroup<CoreEntity> buildingEntitiesGroup;

        public ResetBuildingHealthCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            // Only buildings carrying all three components are in the group, so maxHealth is
            // present whenever it is read.
            this.buildingEntitiesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Health, CoreMatcher.MaxHealth));
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ResetBuildingHealthCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.isResetBuildingHealthCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // The snapshot is taken once per batch. Several commands repeat the same writes, and
            // each pass sets health to maxHealth again.
            CoreEntity[] buildingEntities = buildingEntitiesGroup.GetEntities();

            foreach (var entity in entities) {
                foreach (var building in buildingEntities) {
                    building.ReplaceHealth(building.maxHealth.value);
                }
            }
        }
    }
}
