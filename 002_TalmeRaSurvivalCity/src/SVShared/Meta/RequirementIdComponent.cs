/*
 * Meta component whose RequirementId has a primary index, allowing one entity per id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class RequirementIdComponent : IComponent {
        [PrimaryEntityIndex]
        public RequirementId value;
    }
}
