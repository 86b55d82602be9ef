/*
 * Core component carrying only a float multiplier, with no chance value beside it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CriticalHitComponent: IComponent
    {
        public float multiplier;
    }
}
