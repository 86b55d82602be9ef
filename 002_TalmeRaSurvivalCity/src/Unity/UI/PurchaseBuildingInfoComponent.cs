/*
 * Unique UI component describing a pending building purchase: the building's core entity id, its
 * template id and whether the building is instant.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class PurchaseBuildingInfoComponent : Entitas.IComponent
    {
        public CoreEntityId buildingEntityId;
        public TemplateId templateId;
        public bool isInstantBuilding;
    }
}
#pragma warning restore CS1591
