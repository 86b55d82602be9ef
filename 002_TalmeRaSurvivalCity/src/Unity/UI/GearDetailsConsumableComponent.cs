/*
 * Stores a CoreEntityId on a UI entity. No index is declared, so many entities may hold the same
 * id.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateEventListener]
    [GenerateStateListener]
    public class GearDetailsConsumableComponent : IComponent{

        public CoreEntityId coreEntityId;

    }
    
}
