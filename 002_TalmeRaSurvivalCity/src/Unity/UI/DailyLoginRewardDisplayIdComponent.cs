/*
 * Stores one string on a UI entity. Null or empty values are not rejected here.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class DailyLoginRewardDisplayIdComponent : IComponent{

        public string value;

    }
    
}
