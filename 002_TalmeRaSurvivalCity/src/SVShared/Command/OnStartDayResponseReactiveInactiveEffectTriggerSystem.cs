/*
 * On a StartDayResponseCommand, re-arms every effect trigger that has a cooldown but is not
 * active. It marks each one active and ready and clears its released flag.
 */
using System.Collections.Generic;
using Entitas;
using static Entitas.CollectorContextExtension;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class OnStartDayResponseReactiveInactiveEffectTriggerSystem : ReactiveSystem<CommandEntity> {
        IGroup<CoreEntity> inactiveEffectTriggerGroup;

        public OnStartDayResponseReactiveInactiveEffectTriggerSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            // Setting EffectTriggerActive in Execute takes an entity out of this group.
            inactiveEffectTriggerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.EffectTrigger, CoreMatcher.EffectTriggerCooldown).NoneOf(CoreMatcher.EffectTriggerActive));
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.StartDayResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) { 
            return entity.hasStartDayResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) { 
            // Runs once per batch, however many commands arrived. GetEntities returns an array, so
            // entities leaving the group during the loop do not disturb it.
            foreach (var trigger in inactiveEffectTriggerGroup.GetEntities()) { 
                trigger.isEffectTriggerActive = true;
                trigger.isEffectTriggerReady = true;
                trigger.isEffectTriggerReleased = false;
            }
        }
    }
}
