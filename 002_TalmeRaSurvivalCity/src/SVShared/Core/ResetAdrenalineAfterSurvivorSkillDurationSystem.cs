/*
 * When a survivor's skill duration ends, this system resets its current adrenaline to zero and
 * restores its maximum from balance values. The survivor's activeSurvivor component names a player
 * template entity. That entity's survivorTemplate id selects the SurvivorBalanceValues entity in
 * the meta context, and the session adrenalineMax stored there becomes the new maximum.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetAdrenalineAfterSurvivorSkillDurationSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public ResetAdrenalineAfterSurvivorSkillDurationSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillDuration.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // This also drops the entity if a new skill duration was added before this system ran.
            return entity.hasSurvivor && !entity.hasSurvivorSkillDuration;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var appearanceTemplate = coreContext.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                var balanceValues = metaContext.GetEntityWithSurvivorBalanceValues(appearanceTemplate.survivorTemplate.templateId);
                
                // Setting the current value back to zero, with no skill duration left, lets the
                // gain tick system start raising it again.
                entity.ReplaceAdrenalineCurrent(0);
                entity.ReplaceAdrenalineMax(balanceValues.survivorBalanceValues.value.session.adrenalineMax);
            }
        }
    }
}
