/*
 * Sets the flag that says whether the kill-goal chest can go one level higher. Whenever the chest
 * level is added or replaced, the service checks whether the level plus one is valid, so level 4
 * asks about level 5. The flag is assigned rather than only set, so reaching the last level clears
 * it.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class SetKillGoalHasNextLootLevelOnKillGoalChestLevelChangedSystem : ReactiveSystem<UIEntity> {
        private readonly MetaContext metaContext;
        private readonly IKillGoalService killGoalService;

        public SetKillGoalHasNextLootLevelOnKillGoalChestLevelChangedSystem(UIContext uiContext,
            MetaContext metaContext,
            IKillGoalService killGoalService) : base(uiContext) {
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
                var nextLevel = entity.killGoalChestLevel.value + 1;
                var hasNextLevel = killGoalService.IsValidLevel(metaContext, nextLevel);

                entity.isHasNextKillGoalLevel = hasNextLevel;
            }
        }
    }
}
