/*
 * Recomputes the repair duration shown for the building in the context's repair info whenever an
 * assigned survivor info is added. The building's meta entity supplies the standard repair
 * duration, and a non-empty survivor id sends it through the stat calculation service. Both values
 * are written to the context-wide duration info.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class UpdateRepairDurationForBuildingInfoForAssignedSurvivorSystem : ReactiveSystem<UIEntity>
	{
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IStatCalculationService statCalculationService;

        public UpdateRepairDurationForBuildingInfoForAssignedSurvivorSystem(UIContext uiContext,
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
			// Both conditions are needed: the repair info supplies the template id, and the
			// survivor info supplies the survivor.
			return entity.hasAssignedSurvivorInfo && uiContext.hasRepairBuildingInfo;
		}

		protected override void Execute(List<UIEntity> entities)
		{
            foreach (var entity in entities)
            {
                var buildingTemplateId = uiContext.repairBuildingInfo.buildingTemplateId;

                var buildingEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);

                var standardDuration = buildingEntity.repairable.value.repairDurationSeconds;
                
                // An empty survivor id keeps the standard value, so clearing the assignment resets
                // the shown duration to it.
                var duration = entity.assignedSurvivorInfo.survivorId != SurvivorId.Empty ? statCalculationService.CalculateBuildDuration(coreContext, standardDuration, entity.assignedSurvivorInfo.survivorId) : standardDuration;

                uiContext.ReplaceDurationForBuildingInfo(standardDuration, duration);

                // Only the first filtered entity is used, since every pass would write the same
                // context-wide duration.
                break;
            }
		}
	}
}
