/*
 * Wires the charger behaviour together in a fixed order. The reset triggers for explosive damage,
 * hits dealt and stun come first, so the phase features below see ResetCharger in the same pass.
 * The systems that remove zero timers run after the features that react to those timers.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChargerAIFeature : Feature
    {
        public ChargerAIFeature(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService,
            IDamageBonusStatService damageBonusStatService)
        {
            Add(new AddResetChargerOnExplosiveDamageSystem(coreContext));
            Add(new AddResetChargerOnDamageCreatedForChargerAsInstigatorSystem(coreContext));
            Add(new AddResetChargerOnStunnedSystem(coreContext));
            Add(new ChargingStateFeature(coreContext, metaContext));
            Add(new RunningStateFeature(coreContext, metaContext, walkSpeedStatService));
            Add(new ChargedFeature(coreContext, metaContext, damageBonusStatService));
            Add(new ChargedAttackFeature(coreContext));
            // Placed after ChargedFeature so the zero acceleration time is seen before the
            // component is removed.
            Add(new RemoveRemainingAccelerationToMaxSpeedTimeOnZeroRemainingAccelerationToMaxSpeedTimeSystem(coreContext));
            // Placed after ChargingStateFeature so the zero charge time ends charging before the
            // timer is removed.
            Add(new RemoveRemainingChargeTimeOnZeroRemainingChargeTimeSystem(coreContext));
            // Added last, after every system in this feature that triggers on ResetCharger has
            // read the flag.
            Add(new RemoveResetChargerOnResetChargerSystem(coreContext));
        }
    }
}
