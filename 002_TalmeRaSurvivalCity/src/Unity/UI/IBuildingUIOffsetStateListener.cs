/*
 * Building UI offset callbacks with a System.Numerics Vector2, plus a removal notice.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingUIOffsetStateListener
    {
        void BuildingUIOffsetChanged(
                    Vector2 newValue
        );

        void BuildingUIOffsetRemoved();
    }
}
