/*
 * Holds a list of BuildingClass values on Core entities; the field is null until assigned.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PerShotBuildingTargetComponent: IComponent
    {

        public List<BuildingClass> buildingTargets;
    }
}
