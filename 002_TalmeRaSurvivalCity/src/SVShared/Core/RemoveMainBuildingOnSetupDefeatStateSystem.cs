/*
 * On SetupDefeatState, flags the core entity whose building class is MainBuilding as dead. That
 * entity is found through the building index, not through the defeat result.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveMainBuildingOnSetupDefeatStateSystem : ReactiveSystem<CoreEntity> {

        /// <summary>
        /// Context used for the building lookup.
        /// </summary>
        readonly CoreContext coreContext;

        public RemoveMainBuildingOnSetupDefeatStateSystem(CoreContext coreContext) : base(coreContext) {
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

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities)
            {
                // Does not read the triggering entity, so several SetupDefeatState entities in one
                // batch all flag the same main building.
                var mainBuilding = coreContext.GetEntitiesWithBuilding(BuildingClass.MainBuilding).SingleEntity();
                mainBuilding.isDead = true;
            }
        }
    }
}
