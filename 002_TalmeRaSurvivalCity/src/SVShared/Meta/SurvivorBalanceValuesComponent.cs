/*
 * Meta component holding SurvivorBalanceValues, with one entity per survivor template id through
 * the primary index; it carries both state and event listener generation attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Meta]
    public class SurvivorBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId survivorTemplateId;
        public SurvivorBalanceValues value;
    }
}
