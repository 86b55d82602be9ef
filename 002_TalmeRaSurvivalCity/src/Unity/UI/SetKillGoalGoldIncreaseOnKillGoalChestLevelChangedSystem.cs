/*
 * Stores how much the gold reward grows from the current kill-goal chest level to the next one.
 * The value is recomputed whenever the chest level is added or replaced.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SetKillGoalGoldIncreaseOnKillGoalChestLevelChangedSystem : ReactiveSystem<UIEntity> {
        private readonly MetaContext metaContext;
        private readonly IKillGoalService killGoalService;

        public SetKillGoalGoldIncreaseOnKillGoalChestLevelChangedSystem(UIContext uiContext,
            MetaContext metaContext, IKillGoalService killGoalService) : base(uiContext) {
            this.metaContext = metaContext;
            this.killGoalService = killGoalService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.KillGoalChestLevel);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasKillGoalChestLevel;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var killGoalChestLevel = entity.killGoalChestLevel.value;
                var killGoalChestReward =
                    killGoalService.GetRewardAtLevel(metaContext, killGoalChestLevel);
                var nextLevel =
                    killGoalService.GetRewardAtLevel(metaContext, killGoalChestLevel + 1);
                // Both rewards come from the kill-goal service, and a drop is clamped to zero. A
                // reward of 100 now and 150 at the next level gives 50, while 100 and 80 gives 0.
                var diff = Math.Max(0, nextLevel - killGoalChestReward);
                entity.ReplaceKillGoalGoldIncrease(diff);
            }
        }
    }
}
