/*
 * Unique UI component pairing the remaining and the initial costs for building info, and marked
 * for state-listener generation. Keeping both lets the remaining costs be set against the initial
 * ones.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using System.Numerics;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class CostsForBuildingInfoComponent : Entitas.IComponent
    {
        public Costs remainingCosts;
        public Costs initialCosts;
    }
}
#pragma warning restore CS1591
