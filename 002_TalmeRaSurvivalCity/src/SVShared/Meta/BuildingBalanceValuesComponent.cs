/*
 * Meta component keyed by building template id through a primary index, so each template has at
 * most one balance entity, with state and event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, GenerateStateListener, GenerateEventListener]
    public class BuildingBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId buildingTemplateId;
        public BuildingBalanceValues value;
    }
}
