/*
 * Meta component holding SurvivorSkillBalanceValues, with one entity per template id through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class SurvivorSkillBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public SurvivorSkillBalanceValues values;
    }
}
