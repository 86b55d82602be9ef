/*
 * Holds a CoreEntityId on a UI entity without an index, so finding entities by that id requires a
 * scan.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class GearDetailsActiveSlotComponent : IComponent{

        public CoreEntityId coreEntityId;

    }
    
}
