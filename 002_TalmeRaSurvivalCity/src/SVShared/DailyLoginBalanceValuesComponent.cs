/*
 * Meta entries keyed by an integer index; the primary index allows one reward per index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class DailyLoginBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public int index;
        public DailyLoginReward reward;
    }
}
