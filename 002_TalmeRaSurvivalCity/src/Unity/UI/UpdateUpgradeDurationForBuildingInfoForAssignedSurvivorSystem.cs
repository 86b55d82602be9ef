/*
 * Recomputes the upgrade build duration shown in the context-wide duration info whenever an
 * assigned survivor info is added while an upgrade building info exists. The upgrade info's
 * template id selects the building's balance values, whose build duration is the standard value. A
 * non-empty survivor id passes that value through the stat calculation service to get the adjusted
 * one.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateUpgradeDurationForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity>
	{
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IStatCalculationService statCalculationService;

        public UpdateUpgradeDurationForBuildingInfoForAssignedSurvivorSystem(UIContext uiContext,
            CoreContext coreContext, MetaContext metaContext,
            IStatCalculationService statCalculationService) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.statCalculationService = statCalculationService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AssignedSurvivorInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasAssignedSurvivorInfo && uiContext.hasUpgradeBuildingInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var buildingTemplateId = uiContext.upgradeBuildingInfo.templateId;

                var buildingEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);

                var standardDuration = buildingEntity.buildingBalanceValues.value.meta.buildDurationSeconds;

                // For the empty survivor id the adjusted duration equals the standard one, so both
                // fields of the duration info hold the same value.
                var duration = entity.assignedSurvivorInfo.survivorId != SurvivorId.Empty ? statCalculationService.CalculateBuildDuration(coreContext, standardDuration, entity.assignedSurvivorInfo.survivorId) : standardDuration;

                // The first argument reads the same balance duration as the standard value
                // computed above.
                uiContext.ReplaceDurationForBuildingInfo(buildingEntity.buildingBalanceValues.value.meta.buildDurationSeconds, duration);

                // Breaking after the first entity means only one survivor info per batch affects
                // the shown duration.
                break;
            }
        }
	}

}
