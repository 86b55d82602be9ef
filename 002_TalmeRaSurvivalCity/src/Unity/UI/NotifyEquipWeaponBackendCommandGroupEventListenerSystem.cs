/*
 * Gives each UI entity that gains an EquipWeaponBackendCommandGroupEventListener an Added call for
 * every command entity already holding EquipWeaponBackendCommand, with the id value and command
 * component. Listeners attached later therefore see the same set as those attached first.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyEquipWeaponBackendCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> equipWeaponBackendCommandGroup;

        public NotifyEquipWeaponBackendCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            equipWeaponBackendCommandGroup = this.commandContext.GetGroup(CommandMatcher.EquipWeaponBackendCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.EquipWeaponBackendCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Rechecks the listener at Execute time, since it may have been removed after
            // collection.
            return entity.hasEquipWeaponBackendCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Fetched inside the loop, so each listener sees the group as it stands at that
                // point.
                var groupCommandEntities = equipWeaponBackendCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.equipWeaponBackendCommandGroupEventListener.listener.EquipWeaponBackendCommandAdded(gce.id.value, gce.equipWeaponBackendCommand);
                }
            }
        }
    }
}
