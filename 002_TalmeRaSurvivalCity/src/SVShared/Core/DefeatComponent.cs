/*
 * Unique Core component that marks defeat and carries the Costs of a night restart, with a
 * generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class DefeatComponent : IComponent
    {
        public Costs nightRestartCosts;
    }
}
