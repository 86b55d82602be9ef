/*
 * Integer count on Core entities, stored without an index or listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class TotalWavesSpawnedComponent: IComponent
    {
        public int count;
    }
}
