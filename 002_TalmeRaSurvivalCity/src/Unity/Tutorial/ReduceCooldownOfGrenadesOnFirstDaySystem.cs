/*
 * Caps grenade cooldowns at one second on the first day. When a grenade's CurrentCooldown is added
 * or replaced while the core context's date is day 0, any cooldown longer than one second's worth
 * of ticks is cut down to that length.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ReduceCooldownOfGrenadesOnFirstDaySystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly ITickTimeConverter tickTimeConverter;
        
        public ReduceCooldownOfGrenadesOnFirstDaySystem(
            CoreContext coreContext,
            ITickTimeConverter tickTimeConverter
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.tickTimeConverter = tickTimeConverter;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.Consumable,
                CoreMatcher.CurrentCooldown));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // All four conditions are rechecked when Execute runs. With no date set, or from day 1
            // on, cooldowns are left untouched.
            return entity.hasConsumable && entity.hasCurrentCooldown
                && entity.consumable.consumableType == ConsumableClass.Grenade
                && coreContext.hasDate
                && coreContext.date.day == 0;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // Cooldowns are counted in ticks, so one second is converted through the tick
                // converter. Example: if it returns 30, a cooldown of 90 becomes 30 and one of 20
                // is kept.
                int newCooldown = tickTimeConverter.GetTicksForTime(1f);
                if(entity.currentCooldown.value > newCooldown)
                {
                    // The replacement retriggers the collector, but the value then equals the cap
                    // and is not greater, so it is not changed again.
                    entity.ReplaceCurrentCooldown(newCooldown);
                }
            }
        }
    }
}
