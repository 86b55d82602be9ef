/*
 * When a gear-details consumable UI entity appears, marks every upgrade in that consumable's
 * chain, up to and including its current template, as already upgraded. It finds the core
 * consumable, then walks the meta balance chain from the first entry of its type along
 * upgrade.next. At each step it flags the matching upgrade UI entity. It relies on the upgrade
 * entities built by the system added just before it in the upgrades feature.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MarkUpgradesAsUpgradedSystem : ReactiveSystem<UIEntity> {
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        public MarkUpgradesAsUpgradedSystem(UIContext uiContext, CoreContext coreContext, MetaContext metaContext) :
            base(
                uiContext) {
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
                var consumableTemplateId = coreEntity.consumableTemplate.templateId;
                var uiEntity =
                    uiContext.GetEntityWithGearDetailsConsumableUpgrade(consumableTemplateId);
                // A null result means the current template has no upgrade entry, as with a chain's
                // first entry, so there is nothing to mark.
                if (uiEntity != null) {
                    var active = coreEntity.consumable.consumableType;
                    var metaEntity = metaContext.GetEntityWithConsumableBalanceValuesFirst(active);
                    var consumableUpgradeClassEntityId = metaEntity.consumableBalanceValues.values.upgrade.next;

                    var metaEntityWithUpgradeClass =
                        metaContext.GetEntityWithConsumableBalanceValues(consumableUpgradeClassEntityId);

                    while (metaEntityWithUpgradeClass != null) {
                        var templateId = metaEntityWithUpgradeClass.consumableBalanceValues.templateId;

                        var currentEntity = uiContext.GetEntityWithGearDetailsConsumableUpgrade(templateId);
                        currentEntity.isGearDetailsConsumableAlreadyUpgraded = true;

                        // Example: in a chain A -> B -> C -> D where C is current, the loop flags
                        // B, then C, and stops, leaving D unflagged.
                        if (templateId == consumableTemplateId) {
                            break;
                        }

                        consumableUpgradeClassEntityId =
                            metaEntityWithUpgradeClass.consumableBalanceValues.values.upgrade.next;
                        metaEntityWithUpgradeClass =
                            metaContext.GetEntityWithConsumableBalanceValues(consumableUpgradeClassEntityId);
                    }
                }
            }
        }
    }
}
