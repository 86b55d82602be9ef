/*
 * Plain float value on Core entities, unindexed and without listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class CritDamageBonusComponent: IComponent
    {
        public float value;
    }
}
