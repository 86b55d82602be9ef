/*
 * Unique UI component holding the income shown for building info, and marked for state-listener
 * generation.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class IncomeForBuildingInfoComponent : Entitas.IComponent
    {
        public Income value;
    }
}
#pragma warning restore CS1591
