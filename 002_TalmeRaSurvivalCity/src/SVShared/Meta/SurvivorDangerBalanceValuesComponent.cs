/*
 * Unique Meta component holding one float health ratio limit for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class SurvivorDangerBalanceValuesComponent : IComponent {
        public float healthRatioLimit;
    }
}
