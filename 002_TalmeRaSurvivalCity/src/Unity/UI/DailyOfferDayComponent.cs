/*
 * Per-entity UI data: a day index plus start and end second values. All three are ints, and
 * nothing here checks that start comes before end.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DailyOfferDayComponent : IComponent{

        public int dayIndex;
        public int utcSecondsStart;
        public int utcSecondsEnd;

    }
    
}
