/*
 * Bundles the move-speed stat copying system so it can be added as one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MoveSpeedStatFeature : Feature
    {
        public MoveSpeedStatFeature(CoreContext coreContext)
        {
            Add(new MoveSpeedStatChangedSystem(coreContext));
        }
    }
}
