/*
 * Turns a survivor's morale stat into stat-effect entities. Whenever SurvivorMoraleStat is added
 * to an entity, it fetches every meta-context balance entry for the Morale stat type. For each
 * entry, the factory builds one effect from the entry's effect type, modifier type and value,
 * together with the survivor's own morale value. Each new effect is tagged with the survivor's id
 * through MoraleStatEffect. MoraleEntityRemovedSystem later uses that tag to find the effects and
 * flag them for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MoraleAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;

        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public MoraleAddedSystem(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider) : base(coreContext) 
        { 
            this.context = coreContext; 
            this.metaContext = metaContext;
            this.survivorStatEffectFactory = survivorStatEffectFactory;
            this.statEffectsServicesProvider = statEffectsServicesProvider;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorMoraleStat); 
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again because the component may have been removed between collection and
            // execution.
            return entity.hasSurvivorMoraleStat;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities) 
            {
                // The balance lookup runs once per survivor. If there are no Morale entries, the
                // survivor gets no effects.
                var entitiesWithBalanceValue = metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Morale);
                foreach(var balanceEntity in entitiesWithBalanceValue)
                {
                    var newStatEffect = survivorStatEffectFactory.CreateStatEffect(context, entity, balanceEntity.survivorStatsBalanceValues.survivorStatEffectType, balanceEntity.survivorStatsBalanceValues.statModifierType, balanceEntity.survivorStatsBalanceValues.value, entity.survivorMoraleStat.value, statEffectsServicesProvider);
                    // The survivor must carry an Id. For example, two Morale balance entries give
                    // two effect entities, each tagged with this survivor's id.
                    newStatEffect.AddMoraleStatEffect(entity.id.value);
                }

            }
        }
    }
}
