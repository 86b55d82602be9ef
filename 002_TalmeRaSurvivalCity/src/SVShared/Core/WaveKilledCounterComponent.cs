/*
 * Two integers on Core entities: a current kill count and its maximum.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class WaveKilledCounterComponent: IComponent
    {

        public int value;
        public int maxEnemiesToKill;
    }
}
