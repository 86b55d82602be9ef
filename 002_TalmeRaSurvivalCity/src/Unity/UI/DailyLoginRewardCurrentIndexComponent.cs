/*
 * A plain integer on a UI entity. Unlike DailyLoginRewardIndexComponent, this value is not
 * indexed.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class DailyLoginRewardCurrentIndexComponent : IComponent{
        public int value;
    }
    
}
