/*
 * Subtracts the village's food consumption from its stored food once per StartDayResponseCommand.
 */
using System;
using System.Collections.Generic;
using Entitas;
using static Entitas.CollectorContextExtension;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class OnStartDayResponseConsumeFoodSystem : ReactiveSystem<CommandEntity> {
        readonly CoreContext coreContext;

        public OnStartDayResponseConsumeFoodSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.StartDayResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            // Needs the unique VillageResources entity with a Food component and the unique
            // FoodConsumption value; without them the command is ignored.
            return entity.hasStartDayResponseCommand && 
                   coreContext.isVillageResources && coreContext.villageResourcesEntity.hasFood && coreContext.hasFoodConsumption;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                int foodAmount = coreContext.villageResourcesEntity.food.amount;
                int foodConsumption = coreContext.foodConsumption.value;
                // Clamped at zero: food 20 with consumption 5 becomes 15, while food 10 with
                // consumption 15 becomes 0, never negative.
                int newFoodAmount = Math.Max(0, foodAmount - foodConsumption);
                // Replace raises a component-replaced event, so systems watching Food can react.
                coreContext.villageResourcesEntity.ReplaceFood(newFoodAmount);
            }
        }
    }
}
