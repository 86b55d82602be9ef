/*
 * On each tick during night, returns survivor spots to Idle. Attacked spots go Idle once no
 * attacker that is a living unit remains, and Alarmed spots go Idle once a survivor is stationed
 * in them. The tick entities only act as the trigger: Execute ignores the list and scans spots
 * through the state index, so several ticks collected in one frame still give a single pass.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeSurvivorSpotStateToIdleOnNoAttackersTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public ChangeSurvivorSpotStateToIdleOnNoAttackersTickSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Night is a context-level flag, so ticks during day leave every spot state untouched.
            return entity.hasTick && coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CheckAttackedSpots();
            CheckAlertedSpots();
        }

        private void CheckAttackedSpots()
        {
            var attackedSpots = coreContext.GetEntitiesWithSurvivorSpotState(SurvivorSpotStates.Attacked);

            if (attackedSpots.Count <= 0)
            {
                return;
            }

            // The indexed set is copied first because ReplaceSurvivorSpotState moves the entity
            // out of the Attacked index, which would change the set while it is being enumerated.
            var attackedSpotsCopy = new HashSet<CoreEntity>(attackedSpots);

            foreach (var e in attackedSpotsCopy)
            {
                // Attackers are any entities whose Target points at this spot's id, and one living
                // unit keeps the spot Attacked. Example: a dead unit plus a non-unit attacker
                // leave the flag false, so the spot goes Idle.
                var currentAttackers = coreContext.GetEntitiesWithTarget(e.id.value);

                var atLeastOneAttackerAlive = false;

                foreach (var a in currentAttackers)
                {
                    if (a.isUnit && !a.isDead)
                    {
                        atLeastOneAttackerAlive = true;

                        break;
                    }
                }

                if (atLeastOneAttackerAlive)
                {
                    continue;
                }

                e.ReplaceSurvivorSpotState(SurvivorSpotStates.Idle);
            }
        }

        private void CheckAlertedSpots()
        {
            var alertedSpots = coreContext.GetEntitiesWithSurvivorSpotState(SurvivorSpotStates.Alarmed);

            if (alertedSpots.Count <= 0)
            {
                return;
            }

            // Copied for the same reason as the attacked set: each Replace removes the entity from
            // the Alarmed index.
            var alertedSpotsCopy = new HashSet<CoreEntity>(alertedSpots);

            foreach (var e in alertedSpotsCopy)
            {
                // A stationed survivor clears the alarm, and spots with nobody stationed stay
                // Alarmed.
                var stationedSurvivor = coreContext.GetEntityWithStationedInSurvivorSpot(e.id.value);
                
                if (stationedSurvivor != null)
                {
                    e.ReplaceSurvivorSpotState(SurvivorSpotStates.Idle);
                    
                    continue;
                }
            }
        }
    }
}
