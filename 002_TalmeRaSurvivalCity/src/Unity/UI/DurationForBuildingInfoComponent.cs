/*
 * Unique UI component pairing the initial and the calculated building durations, both as whole
 * seconds in ints, and marked for state-listener generation.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class DurationForBuildingInfoComponent : Entitas.IComponent
    {
        public int initialDurationSeconds;
        public int calculatedDurationSeconds;
    }
}
#pragma warning restore CS1591
