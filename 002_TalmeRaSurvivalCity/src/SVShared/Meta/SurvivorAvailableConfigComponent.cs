/*
 * Meta component holding a LevelConfig; the primary index on the template id allows only one
 * entity per survivor template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class SurvivorAvailableConfigComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public LevelConfig level;
    }
}
