/*
 * Meta component holding a MembershipConfig, looked up by template id through a primary index that
 * allows one entity per template id.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class MembershipComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public MembershipConfig config;
    }
}
