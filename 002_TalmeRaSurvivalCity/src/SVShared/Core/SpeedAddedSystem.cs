/*
 * Turns a survivor's speed stat into stat-effect entities. Whenever SurvivorSpeedStat is added, it
 * fetches every meta-context balance entry for the Speed stat type. For each entry, the factory
 * builds one effect from the entry's effect type, modifier type and value, plus the survivor's own
 * speed value. Each new effect is tagged with the survivor's id through SpeedStatEffect.
 * SpeedEntityRemovedSystem later uses that tag to flag the effects for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SpeedAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;

        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public SpeedAddedSystem(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider) : base(coreContext) 
        { 
            this.context = coreContext; 
            this.metaContext = metaContext;
            this.survivorStatEffectFactory = survivorStatEffectFactory;
            this.statEffectsServicesProvider = statEffectsServicesProvider;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpeedStat); 
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again because the component may have been removed between collection and
            // execution.
            return entity.hasSurvivorSpeedStat;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities) 
            {
                // The balance lookup runs once per survivor. If there are no Speed entries, the
                // survivor gets no effects.
                var entitiesWithBalanceValue = metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Speed);
                foreach(var balanceEntity in entitiesWithBalanceValue)
                {
                    var newStatEffect = survivorStatEffectFactory.CreateStatEffect(context, entity, balanceEntity.survivorStatsBalanceValues.survivorStatEffectType, balanceEntity.survivorStatsBalanceValues.statModifierType, balanceEntity.survivorStatsBalanceValues.value, entity.survivorSpeedStat.value, statEffectsServicesProvider);
                    // The survivor must carry an Id. For example, three Speed balance entries give
                    // three effect entities sharing this survivor's id.
                    newStatEffect.AddSpeedStatEffect(entity.id.value);
                }

            }
        }
    }
}
