/*
 * When a survivor who is building becomes Dead or is flagged Destroy, detaches that survivor from
 * the building and pauses its construction. The survivor keeps its SurvivorIsConstructing
 * component.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PauseConstructionOnSurvivorDeadSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public PauseConstructionOnSurvivorDeadSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            // Matches survivors that have a construction link and at least one of Dead or Destroy,
            // so the pause happens on whichever flag comes first.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.SurvivorIsConstructing
                )
                .AnyOf(
                    CoreMatcher.Dead,
                    CoreMatcher.Destroy
                )
            );
        }

        protected override bool Filter(CoreEntity entity) 
        {
            return entity.hasSurvivor && entity.hasSurvivorIsConstructing && (entity.isDead || entity.isDestroy);
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities)
            {
                // The building is found through the id stored on the survivor. If it is already
                // gone, nothing is changed.
                var pausedBuildingEntity = coreContext.GetEntityWithId(entity.survivorIsConstructing.buildingEntityId);
                if (pausedBuildingEntity != null)
                {
                    // Removing AssignedSurvivor also puts the building into the group of
                    // PauseConstructionOnConstructionAddedWithoutAssignedSurvivorSystem. The pause
                    // is set directly here either way.
                    pausedBuildingEntity.RemoveAssignedSurvivor();
                    pausedBuildingEntity.isConstructionPaused = true;
                }
            }
        }
    }
}
