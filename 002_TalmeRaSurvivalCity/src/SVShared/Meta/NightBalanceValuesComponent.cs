/*
 * Meta component holding an array of UnitModificators, with one entity per NightId through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class NightBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public NightId id;
        public UnitModificators[] zombieModificators;
    }
}
