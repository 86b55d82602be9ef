/*
 * Plain float value on Core entities, with no index or listener attributes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class AccuracyComponent: IComponent
    {
        public float value;
    }
}
