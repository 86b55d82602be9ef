/*
 * Building callbacks: a BuildingId and a BuildingClass on change, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingStateListener
    {
        void BuildingChanged(
                    BuildingId newBuildingId,
                    BuildingClass newBuildingClass
        );

        void BuildingRemoved();
    }
}
