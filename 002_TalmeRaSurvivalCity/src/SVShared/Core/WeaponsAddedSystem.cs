/*
 * Turns a survivor's weapons stat into stat-effect entities. Whenever SurvivorWeaponsStat is
 * added, it fetches every meta-context balance entry for the Weapons stat type. For each entry,
 * the factory builds one effect from the entry's effect type, modifier type and value, plus the
 * survivor's own weapons value. Each new effect is tagged with the survivor's id through
 * WeaponsStatEffect. WeaponsEntityRemovedSystem later uses that tag to find the effects and flag
 * them for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponsAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly MetaContext metaContext;

        private readonly ISurvivorStatEffectFactory survivorStatEffectFactory;
        private readonly ISurvivorStatEffectsServicesProvider statEffectsServicesProvider;

        public WeaponsAddedSystem(CoreContext coreContext, MetaContext metaContext, ISurvivorStatEffectFactory survivorStatEffectFactory, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider) : base(coreContext) 
        { 
            this.context = coreContext; 
            this.metaContext = metaContext;
            this.survivorStatEffectFactory = survivorStatEffectFactory;
            this.statEffectsServicesProvider = statEffectsServicesProvider;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorWeaponsStat); 
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again because the component may have been removed between collection and
            // execution.
            return entity.hasSurvivorWeaponsStat;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var entity in entities) 
            {
                // The balance lookup runs once per survivor. If there are no Weapons entries, the
                // survivor gets no effects.
                var entitiesWithBalanceValue = metaContext.GetEntitiesWithSurvivorStatsBalanceValues(SurvivorStatType.Weapons);
                foreach(var balanceEntity in entitiesWithBalanceValue)
                {
                    var newStatEffect = survivorStatEffectFactory.CreateStatEffect(context, entity, balanceEntity.survivorStatsBalanceValues.survivorStatEffectType, balanceEntity.survivorStatsBalanceValues.statModifierType, balanceEntity.survivorStatsBalanceValues.value, entity.survivorWeaponsStat.value, statEffectsServicesProvider);
                    // The survivor must carry an Id. For example, one Weapons balance entry gives
                    // exactly one effect entity tagged with this survivor's id.
                    newStatEffect.AddWeaponsStatEffect(entity.id.value);
                }
                
            }
        }
    }
}
