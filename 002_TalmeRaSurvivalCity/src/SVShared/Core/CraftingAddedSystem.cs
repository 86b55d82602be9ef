/*
 * Turns a survivor's crafting stat into stat effect entities. Whenever SurvivorCraftingStat is
 * added to a core entity, each balance entry in the meta context for the Crafting stat type is
 * passed to the injected factory together with the survivor's crafting value. Each resulting
 * effect is then tagged with the owner's id. CraftingEntityRemovedSystem uses that tag to flag the
 * effects for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CraftingAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public CraftingAddedSystem(CoreContext coreContext, MetaContext metaContext,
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
            return context.CreateCollector(CoreMatcher.SurvivorCraftingStat);
        }

        /// <summary>
        /// Filter runs when Execute is due, not when the entity was collected, so an entity that
        /// lost the stat in between is skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivorCraftingStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // The set can be empty; then no effect is created for this survivor.
                HashSet<MetaEntity> statEffectFactoryMetaData =
                    metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Crafting);

                foreach (MetaEntity statEffectFactoryMeta in statEffectFactoryMetaData)
                {
                    CoreEntity statEffect = survivorStatEffectFactory.CreateStatEffect(context, e,
                        statEffectFactoryMeta.survivorStatsBalanceValues.survivorStatEffectType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.statModifierType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.value, e.survivorCraftingStat.value,
                        statEffectsServicesProvider);
                    // The owner id tag is what GetEntitiesWithCraftingStatEffect matches on, so
                    // without it the effect would never be flagged. The survivor must carry an Id
                    // here, since Filter does not test for one.
                    statEffect.AddCraftingStatEffect(e.id.value);
                }
            }
        }
    }
}
