/*
 * Recomputes the build duration shown for a building purchase when a UI entity gets survivor
 * assignment info while purchase building info exists. The base duration comes from the template's
 * balance values. It is shown unchanged when no survivor is assigned, or adjusted by the stat
 * calculation service for the assigned survivor. Both numbers are stored together on the UI
 * context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using SVShared;

    public class UpdatePurchaseDurationForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity> {
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IStatCalculationService statCalculationService;

        public UpdatePurchaseDurationForBuildingInfoForAssignedSurvivorSystem(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            IStatCalculationService statCalculationService
            ) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.statCalculationService = statCalculationService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
            => context.CreateCollector(UIMatcher.AssignedSurvivorInfo);

        protected override bool Filter(UIEntity entity)
            => entity.hasAssignedSurvivorInfo && uiContext.hasPurchaseBuildingInfo;

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var templateId = uiContext.purchaseBuildingInfo.templateId;
                var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                // The base build time, in seconds, is read from the balance values of the template
                // named in the purchase info.
                var baseDuration = metaEntity.buildingBalanceValues.value.meta.buildDurationSeconds;
                // For a base of 120 seconds and an empty survivor id, both stored values are 120.
                // With a survivor assigned, the second value becomes whatever the stat service
                // returns for 120 and that survivor.
                var duration = entity.assignedSurvivorInfo.survivorId == SurvivorId.Empty ? 
                    // No survivor assigned show base duration in UI
                    baseDuration :
                    // Survivor assigned show calculated duration in UI
                    statCalculationService
                        .CalculateBuildDuration(coreContext, baseDuration, entity.assignedSurvivorInfo.survivorId);
                // Base and resulting duration are stored as one pair on the UI context's unique
                // component, replacing any earlier pair so the UI can show both.
                uiContext.ReplaceDurationForBuildingInfo(baseDuration, duration);
                // Only the first collected entity is used, and the rest of the batch is ignored.
                break;
            }
        }
    }
}
