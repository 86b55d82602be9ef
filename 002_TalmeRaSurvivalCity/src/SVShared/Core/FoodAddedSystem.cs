/*
 * Creates food stat effect entities for a survivor. When SurvivorFoodStat is added to a core
 * entity, each meta balance entry for the Food stat type is passed to the factory along with the
 * survivor's food value. Each effect is tagged with the owner's id so that FoodEntityRemovedSystem
 * can find all of them and flag them for destruction when the owner leaves its group.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FoodAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;
        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public FoodAddedSystem(CoreContext coreContext, MetaContext metaContext,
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
            return context.CreateCollector(CoreMatcher.SurvivorFoodStat);
        }

        /// <summary>
        /// Runs at execution time, not at collection, so a survivor that lost the stat in the
        /// meantime is skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivorFoodStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // If no balance entries exist for Food, the inner loop does nothing.
                HashSet<MetaEntity> statEffectFactoryMetaData =
                    metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Food);

                foreach (MetaEntity statEffectFactoryMeta in statEffectFactoryMetaData)
                {
                    CoreEntity statEffect = survivorStatEffectFactory.CreateStatEffect(context, e,
                        statEffectFactoryMeta.survivorStatsBalanceValues.survivorStatEffectType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.statModifierType,
                        statEffectFactoryMeta.survivorStatsBalanceValues.value, e.survivorFoodStat.value,
                        statEffectsServicesProvider);
                    // The owner id tag is the key GetEntitiesWithFoodStatEffect uses; the survivor
                    // needs an Id here, which Filter does not require.
                    statEffect.AddFoodStatEffect(e.id.value);
                }
            }
        }
    }
}
