/*
 * Holds a CoreEntityId that, unlike the other link components, has no generated index.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PartOfWaveComponent: IComponent
    {

        public CoreEntityId value;
    }
}
