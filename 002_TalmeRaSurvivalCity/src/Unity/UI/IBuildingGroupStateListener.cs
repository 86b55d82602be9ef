/*
 * Building group callbacks: a new BuildingGroup on change, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingGroupStateListener
    {
        void BuildingGroupChanged(
                    BuildingGroup newValue
        );

        void BuildingGroupRemoved();
    }
}
