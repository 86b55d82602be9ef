/*
 * Replays existing DismantleWeaponResponseCommand entities to each UI listener when its listener
 * component is added, so a listener registered after commands already exist still gets an Added
 * call for each. Execute makes one call for each pair of collected listener and command entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDismantleWeaponResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> dismantleWeaponResponseCommandGroup;

        public NotifyDismantleWeaponResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            dismantleWeaponResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.DismantleWeaponResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DismantleWeaponResponseCommandGroupEventListener);
        }

        /// <summary>
        /// An entity can lose its listener between collection and Execute; this check skips it.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasDismantleWeaponResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Read once per listener; for 2 listeners and 3 commands this makes 6 Added calls.
                var groupCommandEntities = dismantleWeaponResponseCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.dismantleWeaponResponseCommandGroupEventListener.listener.DismantleWeaponResponseCommandAdded(gce.id.value, gce.dismantleWeaponResponseCommand);
                }
            }
        }
    }
}
