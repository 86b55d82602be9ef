/*
 * Creates one UI entity for a daily login reward slot. The entity is flagged, gets the slot index,
 * and depends on the parent UI entity so that it is removed with the parent. Its display id
 * depends on the reward type. A loot reward shows its own template id. A bag reward is first
 * resolved through the reward bag service, which also creates the bag in the meta context, and
 * shows the template id of the bag's item.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity {
    public class DailyLoginFactory : IDailyLoginFactory {
        public DailyLoginFactory() {}

        public void Create(UIContext uiContext, 
                           MetaContext metaContext, 
                           IBalanceValueDataService balanceValueDataService,
                           TemplateId templateId,
                           int index,
                           UIEntityId parent,
                           LootTableOrBagType type,
                           IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            var objectUiEntity = uiContext.CreateEntity ();
            objectUiEntity.isDailyLoginReward = true;
            objectUiEntity.AddDailyLoginRewardIndex (index);
            // For managed removal when the parent dies
            objectUiEntity.AddDependency (parent);

            // A type value other than Loot or Bag leaves the entity with neither flag and no
            // display id.
            switch(type)
            {
                case LootTableOrBagType.Loot:
                    objectUiEntity.isDailyLoginRewardIsLoot = true;
                    objectUiEntity.AddDailyLoginRewardDisplayId (templateId.value);
                    break;
                case LootTableOrBagType.Bag:
                    objectUiEntity.isDailyLoginRewardIsBag = true;
                    // The entity shows the item inside the bag rather than the bag's own template
                    // id.
                    var lootBagTemplateData = rewardBagBalanceValuesService.FindRewardBagAndCreateInMeta(metaContext, templateId, balanceValueDataService);
                    var lootTemplateId = lootBagTemplateData.balanceValues.itemId.templateId;
                    objectUiEntity.AddDailyLoginRewardDisplayId(lootTemplateId);
                    break;
            }
        }
    }
}
