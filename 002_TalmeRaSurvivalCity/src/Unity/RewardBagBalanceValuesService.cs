/*
 * Returns the balance data for a reward bag template. The first request for a template loads it
 * from a text asset in the asset bundle and caches it as an entity in the meta context.
 */
namespace TalmeRa.SurvivalCity.Unity 
{
    using TalmeRa.SurvivalCity.SVShared;
    public class RewardBagBalanceValuesService : IRewardBagBalanceValuesService 
	{
        public RewardBagBalanceValuesService() : base()
        {
        }

        public RewardBagBalanceData FindRewardBagAndCreateInMeta(MetaContext metaContext, SVShared.TemplateId templateId, IBalanceValueDataService balanceValueDataService)
        {
            var entity = metaContext.GetEntityWithRewardBagBalanceValues(templateId);
            RewardBagBalanceData balanceValues = default(RewardBagBalanceData);
            // A miss creates the cache entity, so the next call with the same template id is
            // answered from the meta context without reading the asset again.
            if (entity == null)
            { 
                balanceValues = balanceValueDataService.GetBalanceValueDataFromTextAsset<RewardBagBalanceData>(templateId, AssetPath.Location.AssetBundle);

                metaContext.CreateEntity().AddRewardBagBalanceValues(templateId, balanceValues);
            }
            else
            {
                balanceValues = entity.rewardBagBalanceValues.value;
            }
            return balanceValues;
        }
    }
}
