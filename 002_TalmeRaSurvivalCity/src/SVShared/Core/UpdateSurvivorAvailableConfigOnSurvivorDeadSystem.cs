/*
 * When an active survivor becomes Dead, writes its current level and experience back into the meta
 * context's available-survivor configuration for its template, through the config factory.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateSurvivorAvailableConfigOnSurvivorDeadSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ISurvivorAvailableConfigFactory survivorAvailableConfigFactory;

        public UpdateSurvivorAvailableConfigOnSurvivorDeadSystem(CoreContext coreContext, MetaContext metaContext,
                                                                 ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.survivorAvailableConfigFactory = survivorAvailableConfigFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.ActiveSurvivor, CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDead && entity.hasActiveSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var survivor in entities)
            {
                // This takes two lookups: first the core template entity by the survivor's
                // playerTemplate id, then the meta config by that template's templateId.
                var activeSurvivorTemplate = coreContext.GetEntityWithId(survivor.activeSurvivor.playerTemplate);
                var availableSurvivor = metaContext.GetEntityWithSurvivorAvailableConfig(activeSurvivorTemplate.survivorTemplate.templateId);
                // Templates without an available config entry are skipped, and nothing is written
                // for them.
                if (availableSurvivor != null)
                {
                    // Level and experience are read from the survivor, so it must carry both
                    // components at this point. For example, a survivor dying at level 4 with 120
                    // experience stores level 4 and experience 120.
                    var updatedConfig = new LevelConfig
                    {
                        level = survivor.level.value,
                        experience = survivor.experience.value,
                    };

                    survivorAvailableConfigFactory.Update(metaContext, availableSurvivor, updatedConfig);
                }
            }
        }
    }
}
