/*
 * Meta component keyed by template id through a primary index, so each package template maps to at
 * most one entity, with state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta, GenerateStateListener]
    public class GoldPackageBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId GoldPackageTemplateId;
        public GoldPackageBalanceValues value;
    }
}
