/*
 * On the first night, when no light field exists yet, creates the light field unique component. It
 * is sized to the grid at the pathfinding detail level and uses the unit spawn distance offset
 * chosen for the current day and the border size from the balance values. The new field is made
 * dependent on the night entity. Its addition triggers the light field calculation and spawn node
 * systems.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// initializes the lightfield on nighttime, when the light fields are non existant yet,
    /// initializes a lightfield component based on the MetaData Universe grid size, the pathfinding detail level and
    /// balancing values
    /// </summary>
    public class InitializeLightFieldOnNightSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;

        public InitializeLightFieldOnNightSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Once a light field exists, later nights are filtered out, so SetLightField is never
            // called while a light field already exists.
            return entity.hasNight && !coreContext.hasLightField;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var size = metaContext.gridBalanceValues.size;
            int detailLevel = metaContext.pathfindingBalanceValues.detailLevel;
            // First looks for an exact match for the current day; if there is none, falls back to
            // the closest earlier night.
            MetaEntity distanceOffsetEntity = metaContext.GetEntityWithUnitSpawnDistanceOffsetByNight(coreContext.date.day);
            if(distanceOffsetEntity == null)
            {
                MetaEntity[] distanceOffsetEntities = metaContext.GetGroup(MetaMatcher.UnitSpawnDistanceOffsetByNight).GetEntities();
                distanceOffsetEntity = GetSpawnDistanceOffset(distanceOffsetEntities, coreContext.date.day);
            }
            coreContext.SetLightField(new LightField(size * detailLevel, metaContext.gridBalanceValues.offset, new System.Numerics.Vector2(1f / detailLevel, 1f /detailLevel), distanceOffsetEntity.unitSpawnDistanceOffsetByNight.distanceOffset, metaContext.pathfindingBalanceValues.borderSize));
            
            coreContext.lightFieldEntity.AddDependency(coreContext.nightEntity.id.value);
        }

        /// <summary>
        /// Picks the entry with the highest night strictly below currentNight: nights 1, 3 and 5 on
        /// day 4 give 3. If no night is earlier, index stays 0 and the first entry is returned. An
        /// empty array throws.
        /// </summary>
        private MetaEntity GetSpawnDistanceOffset(MetaEntity[] distanceOffsetEntities, int currentNight)
        {
            int lowestNightDistance = 0;
            int index = 0;
            for (int i = 0; i < distanceOffsetEntities.Length; i++)
            {
                if (
                    distanceOffsetEntities[i].unitSpawnDistanceOffsetByNight.night < currentNight &&
                    distanceOffsetEntities[i].unitSpawnDistanceOffsetByNight.night > lowestNightDistance
                    )
                    {
                        lowestNightDistance = distanceOffsetEntities[i].unitSpawnDistanceOffsetByNight.night;
                        index = i;
                    }
            }
            return distanceOffsetEntities[index];
        }
    }
}
