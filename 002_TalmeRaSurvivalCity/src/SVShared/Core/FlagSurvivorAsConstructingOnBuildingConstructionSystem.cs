/*
 * When a building under construction is given an assigned survivor, marks that survivor as
 * constructing that building and sets the survivor's status to Building. Adding
 * SurvivorIsConstructing is what UnpauseConstructionOnSurvivorIsConstructingSystem reacts to, so
 * the construction resumes later in the same feature pass.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagSurvivorAsConstructingOnBuildingConstructionSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public FlagSurvivorAsConstructingOnBuildingConstructionSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(CoreMatcher.AssignedSurvivor);
        }

        protected override bool Filter(CoreEntity entity) 
        {
            // Repairable entities and entities without Construction are ignored, even when a
            // survivor is assigned to them.
            return entity.hasAssignedSurvivor && entity.hasConstruction && !entity.isRepairable;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities)
            {
                // The survivor is found by the survivor id stored on the building and is used
                // without a null check.
                CoreEntity survivor = coreContext.GetEntityWithSurvivor(entity.assignedSurvivor.survivorId); 
                // The component holds the building's entity id, which later systems use to find
                // and pause or unpause the building. Add requires the survivor not to carry the
                // component already.
                survivor.AddSurvivorIsConstructing(entity.id.value);
                survivor.ReplaceSurvivorStatus(SurvivorStatusType.Building);
            }
        }
    }
}
