/*
 * Building prototype callbacks: a new building TemplateId, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingPrototypeStateListener
    {
        void BuildingPrototypeChanged(
                    TemplateId newBuildingTemplateId
        );

        void BuildingPrototypeRemoved();
    }
}
