/*
 * Unique Meta component, so at most one entity holds these RushBuildingBalanceValues.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta, Unique]
    public class RushBuildingBalanceValuesComponent : IComponent {
        public RushBuildingBalanceValues values;
    }
}
