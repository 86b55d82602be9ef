/*
 * Core component storing a second attack-range Shape2D, with no generated listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class LocalAttackRangeComponent : IComponent
    {
        public Shape2D shape;
    }
}
