/*
 * Sets or clears a survivor's SurvivorSkillUnlocked flag whenever its Level is added or replaced,
 * by comparing the level with the unlock level in the meta context's unique balance values.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnlockSurvivorSkillOnSurvivorLevelUpSystem : ReactiveSystem<CoreEntity> {

        private readonly MetaContext metaContext;

        public UnlockSurvivorSkillOnSurvivorLevelUpSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context){ 
            return context.CreateCollector(CoreMatcher.Level);
        }

        protected override bool Filter(CoreEntity entity){
            return entity.hasSurvivor && entity.hasLevel && entity.hasSurvivorSkill;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities){
            foreach(var e in entities){
                // Example: with unlock level 5, level 4 gives false and level 5 gives true. A
                // lowered level clears the flag again.
                e.isSurvivorSkillUnlocked = e.level.value >= metaContext.survivorSkillLevelUnlockBalanceValues.values.level;
            }
        }
    }
}
