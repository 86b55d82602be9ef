/*
 * Builds the reward items shown in the daily login window. When a UI entity gains the window flag,
 * each meta entity holding daily login balance values is handed to the factory along with the
 * window entity's id. The factory receives the contexts and services it needs, so entity creation
 * happens there. This system only iterates over the entries and unpacks their values.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateDailyLoginRewardItemsOnWindowOpenSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;

        private readonly MetaContext metaContext;

        private readonly IDailyLoginFactory dailyLoginFactory;

        private readonly IBalanceValueDataService balanceValueDataService;

        private readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;

        /// <summary>
        /// Live group of meta entities carrying DailyLoginBalanceValues; it reflects whatever
        /// entries exist when the window opens.
        /// </summary>
        private readonly IGroup<MetaEntity> dailyLoginGroup;

        public CreateDailyLoginRewardItemsOnWindowOpenSystem(UIContext uiContext,
            MetaContext metaContext,
            IDailyLoginFactory dailyLoginFactory,
            IBalanceValueDataService balanceValueDataService,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
            this.dailyLoginFactory = dailyLoginFactory;
            this.balanceValueDataService = balanceValueDataService;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;

            dailyLoginGroup = metaContext.GetGroup(MetaMatcher.DailyLoginBalanceValues);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardWindow);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isDailyLoginRewardWindow;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The group is enumerated directly, so the factory must not add or remove
                // DailyLoginBalanceValues on meta entities during this loop.
                foreach (var group in dailyLoginGroup)
                {
                    // Each call gets the reward template id and type, the entry's index and the
                    // window's id. The result is one factory call per balance entry for each
                    // opened window.
                    dailyLoginFactory.Create(uiContext, metaContext, balanceValueDataService,
                        group.dailyLoginBalanceValues.reward.reward.templateId,
                        group.dailyLoginBalanceValues.index,
                        entity.id.value,
                        group.dailyLoginBalanceValues.reward.reward.type,
                        rewardBagBalanceValuesService);
                }
            }
        }
    }
}
