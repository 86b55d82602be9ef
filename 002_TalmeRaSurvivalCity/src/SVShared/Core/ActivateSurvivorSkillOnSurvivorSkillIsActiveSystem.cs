/*
 * Reacts to skill entities gaining the SurvivorSkillActive flag and passes each one, by id, to the
 * survivor skill service together with both contexts and the effect factory, which performs the
 * activation. The collector only gathers entities, and Filter runs again when the system executes.
 * An entity that lost its survivor link, its skill data or its unlocked flag in between is
 * therefore skipped.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ActivateSurvivorSkillOnSurvivorSkillIsActiveSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IEffectFactory effectFactory;
        readonly TalmeRa.SurvivalCity.Unity.ISurvivorSkillService survivorSkillService;

        public ActivateSurvivorSkillOnSurvivorSkillIsActiveSystem(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory,
                                                                  TalmeRa.SurvivalCity.Unity.ISurvivorSkillService survivorSkillService)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.effectFactory = effectFactory;
            this.survivorSkillService = survivorSkillService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillActive);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // All four must hold at once, so a locked skill that is flagged active does nothing
            // here.
            return entity.isSurvivorSkillActive && entity.hasSurvivor && entity.hasSurvivorSkill && entity.isSurvivorSkillUnlocked;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var skillEntity in entities)
            {
                survivorSkillService.ActivateSurvivorSkill(coreContext, metaContext, effectFactory, skillEntity.id.value);
            }
        }
    }
}
