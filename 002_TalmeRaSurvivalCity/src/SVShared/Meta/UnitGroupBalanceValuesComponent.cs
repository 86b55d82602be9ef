/*
 * Meta component listing the unit template ids of a group, with one entity per UnitGroupId through
 * the primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class UnitGroupBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public UnitGroupId id;
        public TemplateId[] unitIds;
    }
}
