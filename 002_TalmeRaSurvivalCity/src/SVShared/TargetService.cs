/*
 * Picks a random building class from the given list, then a random building of that class, and
 * returns null when that class has no buildings.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class TargetService : ITargetService
    {
        public CoreEntity GetRandomBuilding(CoreContext coreContext, IRandomNumberService randomNumberService, List<BuildingClass> buildingTargets)
        {
            // The list must be non-empty, since index 0 of an empty list throws.
            int random = randomNumberService.GetRandomInteger(0, buildingTargets.Count);

            BuildingClass buildingClass = buildingTargets[random];

            var buildings = coreContext.GetEntitiesWithBuilding(buildingClass);
            var count = buildings.Count;
            // A random number is drawn even when the count is zero, and the null check then
            // discards it.
            random = randomNumberService.GetRandomInteger(0, count);
            return count == 0 ? null : buildings.ElementAt(random);
        }
    }
}
