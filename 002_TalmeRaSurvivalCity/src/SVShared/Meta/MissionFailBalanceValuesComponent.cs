/*
 * Unique Meta component, so at most one entity holds this single float chance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class MissionFailBalanceValuesComponent : IComponent {
        public float successChanceForMissionFail;
    }
}
