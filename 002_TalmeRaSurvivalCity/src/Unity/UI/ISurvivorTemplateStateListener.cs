/*
 * Listener pair: change passes the new survivor template id; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorTemplateStateListener
    {
        void SurvivorTemplateChanged(TemplateId newTemplateId);
        void SurvivorTemplateRemoved();
    }
}
