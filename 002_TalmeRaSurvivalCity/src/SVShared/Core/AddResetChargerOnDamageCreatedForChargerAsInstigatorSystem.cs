/*
 * Sets ResetCharger on a charger when a Damage entity names it as the instigator while it is
 * charging, charged or running. The systems that trigger on ResetCharger then clear those states
 * in the same pass.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddResetChargerOnDamageCreatedForChargerAsInstigatorSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> chargerGroup;

        public AddResetChargerOnDamageCreatedForChargerAsInstigatorSystem(CoreContext coreContext) : base(coreContext)
        {
            // AnyOf limits the match to chargers in an active phase, so damage dealt by an idle
            // walking charger does not reset it. There is no Dead exclusion here.
            chargerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Charger).AnyOf(CoreMatcher.ChargingState,
                CoreMatcher.ChargedState, CoreMatcher.RunningState));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Misses are not filtered out, so a missed attack by the charger still counts as
            // damage it created and resets it.
            return entity.hasDamage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var charger in chargerGroup.GetEntities())
                {    
                    if (charger.id.value == entity.damage.instigatorEntityId)
                    {
                        charger.isResetCharger = true;
                    }
                }
            }
        }
    }
}
