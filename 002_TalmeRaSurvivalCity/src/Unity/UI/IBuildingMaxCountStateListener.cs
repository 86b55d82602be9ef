/*
 * Max count callbacks that pair a building TemplateId with its int maximum, plus a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingMaxCountStateListener
    {
        void BuildingMaxCountChanged(
                    TemplateId newBuildingTemplateId,
                    int newMaxCount
        );

        void BuildingMaxCountRemoved();
    }
}
