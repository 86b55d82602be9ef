/*
 * When a living survivor gets SurvivorIsConstructing, or has it changed, resumes the construction
 * of the linked building if that construction is paused. Flags already cleared are left alone.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnpauseConstructionOnSurvivorIsConstructingSystem : ReactiveSystem<CoreEntity>
    { 
        private readonly CoreContext coreContext;

        public UnpauseConstructionOnSurvivorIsConstructingSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            // NoneOf Dead keeps a dead survivor's link from resuming work.
            // PauseConstructionOnSurvivorDeadSystem handles those survivors instead.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.SurvivorIsConstructing
                )
                .NoneOf(
                    CoreMatcher.Dead
                )
            );
        }

        protected override bool Filter(CoreEntity entity) 
        {
            // Rechecks the components and Dead, since they may have changed after the entity was
            // collected.
            return entity.hasSurvivor && entity.hasSurvivorIsConstructing && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities)
            {
                var pausedBuildingEntity = coreContext.GetEntityWithId(entity.survivorIsConstructing.buildingEntityId);
                // A missing building or an unpaused one is skipped, so the flag is written only
                // when it actually changes.
                if (pausedBuildingEntity != null && pausedBuildingEntity.isConstructionPaused) 
                {
                    pausedBuildingEntity.isConstructionPaused = false;
                }
            }
        }
    }
}
