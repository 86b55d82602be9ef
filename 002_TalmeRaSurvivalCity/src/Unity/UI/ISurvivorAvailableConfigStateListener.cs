/*
 * Listener pair: change passes the survivor template id and LevelConfig together; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorAvailableConfigStateListener
    {
        void SurvivorAvailableConfigChanged(TemplateId newTemplateId, LevelConfig newLevel);
        void SurvivorAvailableConfigRemoved();
    }
}
