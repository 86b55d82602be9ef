/*
 * Keeps the kill-goal gold reward in step with the chest level. Each time the level is added or
 * replaced, the reward for that level is read from the kill-goal service using the meta context.
 * It is written with Replace, which adds the component the first time and overwrites it
 * afterwards.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class SetKillGoalGoldRewardOnKillGoalChestLevelChangedSystem : ReactiveSystem<UIEntity> {
        private readonly MetaContext metaContext;
        private readonly IKillGoalService killGoalService;
        
        public SetKillGoalGoldRewardOnKillGoalChestLevelChangedSystem(UIContext uiContext,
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
                entity.ReplaceKillGoalGoldReward(killGoalChestReward);
            }
        }
    }
}
