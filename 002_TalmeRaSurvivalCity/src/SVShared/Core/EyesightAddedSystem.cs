/*
 * Turns a survivor's eyesight stat into stat effect entities. When SurvivorEyesightStat is added
 * to a core entity, each meta balance entry for the Eyesight stat type is passed to the factory
 * together with the survivor's eyesight value. Each effect it returns is tagged with the owner's
 * id, which is what EyesightEntityRemovedSystem later looks up to flag those effects for
 * destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EyesightAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public EyesightAddedSystem(CoreContext coreContext, MetaContext metaContext,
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
            return context.CreateCollector(CoreMatcher.SurvivorEyesightStat);
        }

        /// <summary>
        /// Checked at execution time, so an entity that lost the stat after being collected is
        /// skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivorEyesightStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // An empty set means this survivor gets no eyesight effects.
                HashSet<MetaEntity> statEffectFactoryMetaData =
                    metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Eyesight);

                foreach (MetaEntity statEffectFactoryMeta in statEffectFactoryMetaData)
                {
                    CoreEntity statEffect = survivorStatEffectFactory.CreateStatEffect(context, e,
                        statEffectFactoryMeta.survivorStatsBalanceValues.survivorStatEffectType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.statModifierType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.value, e.survivorEyesightStat.value,
                        statEffectsServicesProvider);
                    // Without this tag GetEntitiesWithEyesightStatEffect cannot find the effect
                    // and it would outlive its owner. The survivor must carry an Id, which Filter
                    // does not check.
                    statEffect.AddEyesightStatEffect(e.id.value);
                }
            }
        }
    }
}
