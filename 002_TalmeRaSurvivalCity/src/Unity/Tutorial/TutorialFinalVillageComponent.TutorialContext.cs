/*
 * Unique tutorial-context component holding the final village's building, survivor and consumable
 * data arrays, and marked for state-listener generation. The arrays are references, so mutating
 * them in place does not replace the component.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class TutorialFinalVillageComponent : Entitas.IComponent
    {
        public BuildingData[] buildingsData;
        public SurvivorData[] survivorsData;
        public ConsumableData[] consumableData;
    }
}
#pragma warning restore CS1591
