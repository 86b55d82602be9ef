/*
 * Plain float value on Core entities, with no index or listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DamageBonusComponent : IComponent
    {
        public float value;
    }
}
