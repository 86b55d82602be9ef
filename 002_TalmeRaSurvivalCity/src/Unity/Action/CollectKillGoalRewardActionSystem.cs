/*
 * Converts active collect-kill-goal-reward actions into reward commands. For each action it reads
 * the chest level held by the unique kill-goal info UI entity and validates it with the kill-goal
 * service. It then takes the gold amount for that level from the meta kill-goal loot table and
 * resolves the configured reward bag through the reward-bag service to get its item id and
 * quality. The resulting RewardBag goes onto a new command entity, and the command handling, not
 * this system, carries out the collection.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CollectKillGoalRewardActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly MetaContext metaContext;
        private readonly UIContext uiContext;

        private readonly IBalanceValueDataService balanceValueDataService;
        private readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;
        private readonly IKillGoalService killGoalService;

        public CollectKillGoalRewardActionSystem(ActionContext actionContext, CommandContext commandContext,
            MetaContext metaContext, UIContext uiContext, IBalanceValueDataService balanceValueDataService,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService, IKillGoalService killGoalService) :
            base(actionContext)
        {
            this.commandContext = commandContext;
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.balanceValueDataService = balanceValueDataService;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
            this.killGoalService = killGoalService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CollectKillGoalRewardAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The info entity must exist and carry a chest level, because Execute reads that level
            // with no further checks.
            return entity.isActive &&
                   entity.isCollectKillGoalRewardAction &&
                   uiContext.isKillGoalInfo && 
                   uiContext.killGoalInfoEntity.hasKillGoalChestLevel;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var chestLevel = uiContext.killGoalInfoEntity.killGoalChestLevel.value;
                var metaKillGoalLoot = metaContext.killGoalBalanceValues.value.loot;
                // The level is validated before it is used as an index into the loot table. An
                // invalid level skips that action silently, with no command.
                if (!killGoalService.IsValidLevel(metaContext, chestLevel))
                {
                    continue;
                }
                var gold = metaKillGoalLoot[chestLevel].gold;
                // The reward bag template id comes from the kill-goal balance values, not from the
                // chest level. Every level therefore shares the same item id and quality and
                // differs only in gold.
                var rewardBagTemplateId = metaContext.killGoalBalanceValues.value.rewardBag;
                var rewardBag =
                    rewardBagBalanceValuesService.FindRewardBagAndCreateInMeta(metaContext, rewardBagTemplateId,
                        balanceValueDataService);

                var bag = new RewardBag()
                    {amount = gold, itemId = rewardBag.balanceValues.itemId, quality = rewardBag.balanceValues.quality};
                commandContext.CreateEntity().AddCollectKillGoalRewardCommand(bag);
            }
        }
    }
}
