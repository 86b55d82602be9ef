/*
 * When a building becomes dead while it is repairable, creates a new building entity from the dead
 * one's data through the building factory. The trigger fires once the entity holds Building, Dead
 * and Repairable together. Filter checks all three again in case one was dropped before execution.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateRuinForRepairableDeadBuildingSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IBuildingFactory buildingFactory;

        public CreateRuinForRepairableDeadBuildingSystem(
            CoreContext coreContext,
            MetaContext metaContext,
            IBuildingFactory buildingFactory
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.buildingFactory = buildingFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Building,
                    CoreMatcher.Dead,
                    CoreMatcher.Repairable
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuilding && entity.isDead && entity.isRepairable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var building in entities)
            {
                // The dead entity must also carry BuildingTemplate, Level and GridPosition,
                // because they are read without checks. The new building reuses the same building
                // id, template, rotation, level and grid position, and its destroyTime is set to
                // GameTime.MaxSeconds.
                buildingFactory.Create(
                    coreContext,
                    metaContext,
                    building.building.buildingId, new BuildingConfig
                    {
                        templateId = building.buildingTemplate.templateId,
                        rotated = building.isRotated,
                        level = building.level.value,
                        position = building.gridPosition.value,
                        destroyTime = new GameTime(GameTime.MaxSeconds)
                    }
                );
            }
        }
    }
}
