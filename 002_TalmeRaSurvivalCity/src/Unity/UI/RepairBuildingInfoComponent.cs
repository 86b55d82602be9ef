/*
 * Unique UI component describing a building repair: the building id, the building template id and
 * whether the building is instant.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class RepairBuildingInfoComponent : Entitas.IComponent
    {
        public BuildingId buildingId;
        public TemplateId buildingTemplateId;
        public bool isInstantBuilding;
    }
}
#pragma warning restore CS1591
