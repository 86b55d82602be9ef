/*
 * Finds a reward bag's balance data by template ID and also creates it in the MetaContext.
 */
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IRewardBagBalanceValuesService
	{
        RewardBagBalanceData FindRewardBagAndCreateInMeta(MetaContext metaContext, TemplateId templateId, IBalanceValueDataService balanceValueDataService);
    }
}
