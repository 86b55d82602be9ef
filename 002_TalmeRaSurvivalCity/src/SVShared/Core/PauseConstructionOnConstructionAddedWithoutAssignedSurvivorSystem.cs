/*
 * Pauses every non-repairable construction that has no assigned survivor. This covers
 * constructions added without a builder, and constructions whose AssignedSurvivor is removed.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PauseConstructionOnConstructionAddedWithoutAssignedSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        public PauseConstructionOnConstructionAddedWithoutAssignedSurvivorSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            // The collector fires when an entity enters this group. That happens when Construction
            // is added without a survivor, or when AssignedSurvivor is removed from a
            // construction.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Construction
                )
                .NoneOf(
                    CoreMatcher.AssignedSurvivor
                )
            );
        }

        protected override bool Filter(CoreEntity entity) 
        {
            // Repairable entities are rechecked here because the matcher does not exclude them.
            return entity.hasConstruction && !entity.hasAssignedSurvivor && !entity.isRepairable;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities)
            {
                entity.isConstructionPaused = true;
            }
        }
    }
}
