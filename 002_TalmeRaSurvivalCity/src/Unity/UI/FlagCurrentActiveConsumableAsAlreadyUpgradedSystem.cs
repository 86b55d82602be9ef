/*
 * When a core entity gets or changes its consumable template, the upgrade UI entity with that
 * template id is flagged as already upgraded, so the upgrade currently owned is not offered again.
 * A template with no upgrade entry, such as the first entry of a chain, is skipped by the null
 * check.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagCurrentActiveConsumableAsAlreadyUpgradedSystem : ReactiveSystem<CoreEntity> {
        private readonly UIContext uiContext;

        public FlagCurrentActiveConsumableAsAlreadyUpgradedSystem(CoreContext coreContext, UIContext uiContext) :
            base(coreContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ConsumableTemplate);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasConsumableTemplate;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var templateId = entity.consumableTemplate.templateId;
                var uiEntity = uiContext.GetEntityWithGearDetailsConsumableUpgrade(templateId);
                if (uiEntity != null) {
                    uiEntity.isGearDetailsConsumableAlreadyUpgraded = true;
                }
            }
        }
    }
}
