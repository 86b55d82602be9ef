/*
 * Runs the four bait targeting systems, instigated baits before uninstigated ones. Within each
 * kind, retargeting by higher priority comes before assigning units that have no bait yet.
 * Clearing the bait targets of destroyed baits comes last.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitBaitFeature : Feature
    {
        public UnitBaitFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem(coreContext,
                quadTreeService));
            Add(new UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem(coreContext,
                quadTreeService));

            Add(new UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem(
                coreContext, quadTreeService));
            Add(new UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem(coreContext,
                quadTreeService));

            Add(new RemoveBaitTargetOfDestroyedBaitEntitiesSystem(coreContext));
        }
    }
}
