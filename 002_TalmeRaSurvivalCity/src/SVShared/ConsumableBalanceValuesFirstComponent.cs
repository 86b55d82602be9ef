/*
 * Meta component keyed by consumableClass; the primary entity index allows at most one entity per
 * class.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class ConsumableBalanceValuesFirstComponent : IComponent
    {
        [PrimaryEntityIndex]
        public ConsumableClass consumableClass;
    }
}
