/*
 * Creates intelligence stat effect entities for a survivor. Whenever SurvivorIntelligenceStat is
 * added to a core entity, each meta balance entry for the Intelligence stat type is sent to the
 * factory with the survivor's intelligence value. Each returned effect is tagged with the owner's
 * id. IntelligenceEntityRemovedSystem relies on that tag to flag the effects for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IntelligenceAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public IntelligenceAddedSystem(CoreContext coreContext, MetaContext metaContext,
            ISurvivorStatEffectFactory survivorStatEffectFactory,
            ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
            : base(coreContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
            this.survivorStatEffectFactory = survivorStatEffectFactory;
            this.statEffectsServicesProvider = statEffectsServicesProvider;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorIntelligenceStat);
        }

        /// <summary>
        /// Evaluated when Execute is due, so an entity whose stat was removed after collection is
        /// left out.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivorIntelligenceStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // An empty result leaves this survivor without intelligence effects.
                HashSet<MetaEntity> statEffectFactoryMetaData =
                    metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Intelligence);

                foreach (MetaEntity statEffectFactoryMeta in statEffectFactoryMetaData)
                {
                    CoreEntity statEffect = survivorStatEffectFactory.CreateStatEffect(context, e,
                        statEffectFactoryMeta.survivorStatsBalanceValues.survivorStatEffectType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.statModifierType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.value, e.survivorIntelligenceStat.value,
                        statEffectsServicesProvider);
                    // GetEntitiesWithIntelligenceStatEffect finds effects only through this owner
                    // id. The survivor must therefore carry an Id, which Filter does not check.
                    statEffect.AddIntelligenceStatEffect(e.id.value);
                }
            }
        }
    }
}
