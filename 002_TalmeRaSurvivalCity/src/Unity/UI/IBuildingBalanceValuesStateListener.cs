/*
 * Building balance callbacks that pair a building TemplateId with its BuildingBalanceValues, plus
 * a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingBalanceValuesStateListener
    {
        void BuildingBalanceValuesChanged(
                    TemplateId newBuildingTemplateId,
                    BuildingBalanceValues newValue
        );

        void BuildingBalanceValuesRemoved();
    }
}
