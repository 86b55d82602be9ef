/*
 * Unique UI component naming the building to rush by its building id and template id.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class RushBuildingInfoComponent : Entitas.IComponent
    {
        public BuildingId buildingId;
        public TemplateId templateId;
    }
}
#pragma warning restore CS1591
