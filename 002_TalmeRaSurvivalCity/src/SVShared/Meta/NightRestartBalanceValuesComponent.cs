/*
 * Unique Meta component, so the context has at most one NightRestartBalanceValues holder.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class NightRestartBalanceValuesComponent : IComponent {
        public NightRestartBalanceValues values;
    }
}
