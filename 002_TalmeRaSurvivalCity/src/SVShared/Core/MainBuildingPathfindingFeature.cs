/*
 * Ties the UnitBaitImmune flag to the PathfindingMainBuilding flag. One system sets immunity when
 * an entity gains the main-building flag, and the other clears it when the flag is removed. Both
 * react to the flag change rather than checking every tick.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MainBuildingPathfindingFeature : Feature
    {
        public MainBuildingPathfindingFeature(CoreContext coreContext)
        {
            Add(new EntitiesWithPathfindingMainBuildingAreUnitBaitImmuneSystem(coreContext));
            Add(new RemovedPathfindingMainBuildingAlsoRemovesUnitBaitImmuneSystem(coreContext));
        }
    }

    /// <summary>
    /// The main building is always unit bait immune
    /// </summary>
    public class EntitiesWithPathfindingMainBuildingAreUnitBaitImmuneSystem : ReactiveSystem<CoreEntity>
    {
        public EntitiesWithPathfindingMainBuildingAreUnitBaitImmuneSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PathfindingMainBuilding);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Re-checked because the flag may be gone by execution time; entities that are already
            // immune are skipped.
            return entity.isPathfindingMainBuilding && !entity.isUnitBaitImmune;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                entity.isUnitBaitImmune = true;
            }
        }
    }

    /// <summary>
    /// Entities can transform into being a main building, but when they transform back, we can't leave them looking like a main building.
    /// </summary>
    public class RemovedPathfindingMainBuildingAlsoRemovesUnitBaitImmuneSystem : ReactiveSystem<CoreEntity>
    {
        public RemovedPathfindingMainBuildingAlsoRemovesUnitBaitImmuneSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects entities when the flag is removed; the filter drops any that got the flag
            // back before execution.
            return context.CreateCollector(CoreMatcher.PathfindingMainBuilding.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The flag is cleared without checking what set it, so immunity given by anything else
            // on the same entity is cleared too.
            return !entity.isPathfindingMainBuilding && entity.isUnitBaitImmune;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isUnitBaitImmune = false;
            }
        }
    }
}
