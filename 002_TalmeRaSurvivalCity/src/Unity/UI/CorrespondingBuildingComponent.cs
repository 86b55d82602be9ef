/*
 * Links a UI entity to a building's core entity id; the primary index allows one UI entity per
 * building and lookup by that id.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI]
    public class CorrespondingBuildingComponent : Entitas.IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId value;
    }
}
#pragma warning restore CS1591
