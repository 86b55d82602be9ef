/*
 * Unique Meta component, so at most one entity holds this single integer value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class SocialConnectAskAttempsBalanceValuesComponent : IComponent {
        public int value;
    }
}
