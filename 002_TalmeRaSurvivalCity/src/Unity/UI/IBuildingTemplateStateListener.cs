/*
 * Building template callbacks: a new TemplateId, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingTemplateStateListener
    {
        void BuildingTemplateChanged(
                    TemplateId newTemplateId
        );

        void BuildingTemplateRemoved();
    }
}
