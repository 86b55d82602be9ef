/*
 * A field-less UI component, generated as a boolean flag on each entity that has it.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class GearDetailsConsumableUpgradeIsAvailableComponent : IComponent{}
    
}
