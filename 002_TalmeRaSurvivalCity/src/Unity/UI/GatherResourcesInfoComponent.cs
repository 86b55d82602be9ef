/*
 * A unique UI component pairing a BuildingId with a TemplateId. At most one entity in the context
 * holds this pair.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    public class GatherResourcesInfoComponent : IComponent{

        public BuildingId buildingId;
        public TemplateId templateId;

    }
    
}
