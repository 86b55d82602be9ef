/*
 * Unique Meta component holding one TimeBalanceValues for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class TimeBalanceValuesComponent : IComponent {
        public TimeBalanceValues value;
    }
}
