/*
 * Unique UI component describing a building upgrade: the building id, the template id and whether
 * the building is instant.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class UpgradeBuildingInfoComponent : Entitas.IComponent
    {
        public BuildingId buildingId;
        public TemplateId templateId;
        public bool isInstantBuilding;
    }
}
#pragma warning restore CS1591
