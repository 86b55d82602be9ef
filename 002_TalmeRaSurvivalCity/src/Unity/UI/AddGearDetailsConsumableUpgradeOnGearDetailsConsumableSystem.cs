/*
 * Builds the upgrade list shown for a gear-details consumable. For each triggering UI entity it
 * finds the core consumable and takes the first balance entry of that consumable's type. It then
 * follows the upgrade.next links through the meta context, creating one upgrade UI entity per
 * step. Each upgrade entity carries the step's template id, its class, a priority, and the level
 * and costs needed to reach it, and it depends on the consumable UI entity. The other systems in
 * the upgrades feature set the unlocked, already-upgraded and available flags.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class AddGearDetailsConsumableUpgradeOnGearDetailsConsumableSystem : ReactiveSystem<UIEntity> {
        private UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        public AddGearDetailsConsumableUpgradeOnGearDetailsConsumableSystem(UIContext uiContext,
            CoreContext coreContext, MetaContext metaContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.GearDetailsConsumable);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasGearDetailsConsumable;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var gearDetailsConsumableId = entity.gearDetailsConsumable.coreEntityId;
                var coreEntity = coreContext.GetEntityWithId(gearDetailsConsumableId);

                var consumableEntity =
                    metaContext.GetEntityWithConsumableBalanceValuesFirst(coreEntity.consumable.consumableType);
                // previousConsumableEntity trails one step behind because the level and costs
                // needed to reach an entry are stored on the entry before it.
                var previousConsumableEntity = consumableEntity;

                var consumableUpgradeClassEntityId = consumableEntity.consumableBalanceValues.values.upgrade.next;

                var metaEntityWithUpgradeClass =
                    metaContext.GetEntityWithConsumableBalanceValues(consumableUpgradeClassEntityId);

                // Priority is the step's position after the first entry. In a chain A -> B -> C, B
                // gets 0 and C gets 1, and A gets no upgrade entity at all.
                var priority = 0;
                // The loop ends when a next id finds no balance entity, which is how the chain's
                // last entry is recognised.
                while (metaEntityWithUpgradeClass != null) {
                    var consumableType = metaEntityWithUpgradeClass.consumableBalanceValues.values.consumableType;
                    var templateId = metaEntityWithUpgradeClass.consumableBalanceValues.templateId;

                    var uiEntity = uiContext.CreateEntity();
                    var requiredPlayerLevel = previousConsumableEntity.consumableBalanceValues.values.upgrade.requiredPlayerLevel;

                    var costs = previousConsumableEntity.consumableBalanceValues.values.upgrade.costs;
                    uiEntity.AddGearDetailsConsumableUpgrade(templateId, priority);
                    uiEntity.AddGearDetailsConsumableUpgradeClass(consumableType);
                    uiEntity.AddGearDetailsConsumableUpgradeRequiredPlayerLevel(requiredPlayerLevel);
                    uiEntity.AddGearDetailsConsumableUpgradeCosts(costs);
                    
                    uiEntity.AddDependency(entity.id.value);
                    consumableUpgradeClassEntityId = metaEntityWithUpgradeClass.consumableBalanceValues.values.upgrade.next;
                    previousConsumableEntity = metaEntityWithUpgradeClass;
                    metaEntityWithUpgradeClass =
                        metaContext.GetEntityWithConsumableBalanceValues(consumableUpgradeClassEntityId);
                    priority++;
                }
            }
        }
    }
}
