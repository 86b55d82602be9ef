/*
 * When a UI entity gains an EnsureConsumableSlotsInBackendCommandGroupEventListener, this system
 * reports every command entity already holding the EnsureConsumableSlotsInBackendCommand to it as
 * Added calls carrying only the id value. A late listener thereby catches up with commands
 * announced before it existed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyEnsureConsumableSlotsInBackendCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> ensureConsumableSlotsInBackendCommandGroup;

        public NotifyEnsureConsumableSlotsInBackendCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            ensureConsumableSlotsInBackendCommandGroup = this.commandContext.GetGroup(CommandMatcher.EnsureConsumableSlotsInBackendCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // Collects UI entities as they enter the listener group, so each new listener is
            // replayed to on the next Execute.
            return context.CreateCollector(UIMatcher.EnsureConsumableSlotsInBackendCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Skips entities whose listener was removed after being collected.
            return entity.hasEnsureConsumableSlotsInBackendCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupCommandEntities = ensureConsumableSlotsInBackendCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.ensureConsumableSlotsInBackendCommandGroupEventListener.listener.EnsureConsumableSlotsInBackendCommandAdded(gce.id.value);
                }
            }
        }
    }
}
