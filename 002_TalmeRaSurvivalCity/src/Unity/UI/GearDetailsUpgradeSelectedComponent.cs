/*
 * A unique UI component storing one TemplateId, so at most one entity records it. The id itself is
 * not indexed.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [Unique]
    [GenerateStateListener]
    public class GearDetailsUpgradeSelectedComponent : IComponent{

        public TemplateId templateId;

    }
    
}
