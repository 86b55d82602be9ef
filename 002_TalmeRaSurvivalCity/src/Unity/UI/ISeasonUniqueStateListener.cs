/*
 * Listener pair: change passes the new season template id; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISeasonUniqueStateListener
    {
        void SeasonChanged(TemplateId newSeasonTemplateId);
        void SeasonRemoved();
    }
}
