/*
 * Stores one unbounded integer on a UI entity. No unit or range is enforced here.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DailyLoginRewardTimeUntilNextDayComponent : IComponent{

        public int value;

    }
    
}
