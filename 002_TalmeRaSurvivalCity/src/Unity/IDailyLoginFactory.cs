/*
 * Creates a daily login UI entry for a template id at an index under a parent UI entity, using
 * balance value and reward bag services for a loot table or bag type.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IDailyLoginFactory
	{
		void Create(UIContext uiContext, MetaContext metaContext, IBalanceValueDataService balanceValueDataService, TemplateId templateId, int index, UIEntityId parent, LootTableOrBagType type, IRewardBagBalanceValuesService rewardBagBalanceValuesService);
	}
}
