/*
 * Picks a random building from the given building classes using the random number service.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ITargetService
    {
        CoreEntity GetRandomBuilding(CoreContext coreContext, IRandomNumberService randomNumberService, List<BuildingClass> buildingTargets);
    }
}
