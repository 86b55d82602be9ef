/*
 * Core component holding the Costs of an upgrade, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class UpgradeCostComponent : IComponent
    {
        public Costs cost;
    }
}
