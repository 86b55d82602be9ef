/*
 * Listener pair: change passes the survivor template id with its SurvivorBalanceValues; removal
 * passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorBalanceValuesStateListener
    {
        void SurvivorBalanceValuesChanged(TemplateId newSurvivorTemplateId, SurvivorBalanceValues newValue);
        void SurvivorBalanceValuesRemoved();
    }
}
