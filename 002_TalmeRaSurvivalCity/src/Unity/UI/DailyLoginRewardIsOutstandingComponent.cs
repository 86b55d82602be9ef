/*
 * A field-less UI component, so Entitas generates it as a boolean flag on each entity that has it.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class DailyLoginRewardIsOutstandingComponent : IComponent{}
    
}
