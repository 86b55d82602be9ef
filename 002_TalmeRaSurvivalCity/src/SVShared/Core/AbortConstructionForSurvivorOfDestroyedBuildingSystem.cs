/*
 * Frees the survivor who was building on an entity that has just died. It reacts to Dead being
 * added to an entity that has Construction, finds the survivor whose SurvivorIsConstructing value
 * is that entity's id, sets the survivor's status back to Available and removes the constructing
 * link.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AbortConstructionForSurvivorOfDestroyedBuildingSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AbortConstructionForSurvivorOfDestroyedBuildingSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Dead is checked again because the collector gathers entities when Dead is added, and
            // the flag may be gone by the time Execute runs.
            return entity.isDead && entity.hasConstruction;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var constructor = coreContext.GetEntityWithSurvivorIsConstructing(entity.id.value);
                constructor.ReplaceSurvivorStatus(SurvivorStatusType.Available);
                constructor.RemoveSurvivorIsConstructing();
            }
        }
    }
}
