/*
 * Each tick, starts a charge on every idle walking charger by setting ChargingState and adding
 * RemainingChargeTime equal to the meta chargeDurationTicks. The group leaves out chargers that
 * are charging, running, charged or stunned, or that still hold a RemainingChargeTime. A charger
 * can start a new charge only after all of those have been cleared.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddChargingStateToWalkingChargerTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly MetaContext metaContext;
        private readonly IGroup<CoreEntity> chargerGroup;

        public AddChargingStateToWalkingChargerTickSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
            chargerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Charger, CoreMatcher.WalkDirection).
                NoneOf(CoreMatcher.ChargingState, CoreMatcher.RemainingChargeTime, 
                CoreMatcher.RunningState, CoreMatcher.ChargedState, CoreMatcher.Stunned));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The tick entities themselves are not read. The collector only serves as a per-tick
            // trigger, and Execute walks the group instead of the list.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in chargerGroup.GetEntities())
            {
                entity.isChargingState = true;
                // Adding the flag and the timer moves the entity out of the group. GetEntities
                // returns an array taken before the loop, so changing membership does not disturb
                // the iteration.
                entity.AddRemainingChargeTime(metaContext.chargerBalanceValues.chargeDurationTicks);
            }
        }
    }
}
