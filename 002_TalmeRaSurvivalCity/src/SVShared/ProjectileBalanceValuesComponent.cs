/*
 * Meta component holding ProjectileBalanceValues, with one entity per template id through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class ProjectileBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public ProjectileBalanceValues value;
    }
}
