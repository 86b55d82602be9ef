/*
 * A field-less UI component, generated as a boolean flag on each entity that has it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DailyOfferUnavailableComponent : IComponent{}
    
}
