/*
 * Reacts to SetupDefeatState by marking each building listed in the defeat result's lostBuildings
 * as dead. Each id is resolved to its core entity through the building index.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {
 
    public class RemoveLostBuildingsOnSetupDefeatStateSystem : ReactiveSystem<CoreEntity> {
 
        /// <summary>
        /// Used to look up buildings by id.
        /// </summary>
        readonly CoreContext coreContext;
 
        public RemoveLostBuildingsOnSetupDefeatStateSystem(CoreContext coreContext) : base(coreContext) {
            this.coreContext = coreContext;
        }
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.SetupDefeatState
            );
        }
 
        protected override bool Filter(CoreEntity entity) {
            return entity.hasSetupDefeatState;
        }
 
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var defeatResult = entity.setupDefeatState.defeatResult;
                var buildingIds = defeatResult.lostBuildings;

                // A null list means no lost buildings for this entity; the rest of the batch is
                // still processed.
                if (buildingIds == null) continue;
             
                foreach (var buildingId in buildingIds)
                {
                    var buildingEntity = coreContext.GetEntityWithBuilding(buildingId);
                    // Only the isDead flag is set; the entity is not destroyed here.
                    buildingEntity.isDead = true; 
                }
            }
        }
    }
}
