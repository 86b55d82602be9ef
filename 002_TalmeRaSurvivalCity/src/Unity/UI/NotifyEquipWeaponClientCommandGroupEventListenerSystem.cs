/*
 * Replays the current EquipWeaponClientCommand entities to listeners. Each UI entity collected on
 * gaining the listener component receives EquipWeaponClientCommandAdded once per such command
 * entity, with the id value and command component, which covers commands created before the
 * listener was attached.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyEquipWeaponClientCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> equipWeaponClientCommandGroup;

        public NotifyEquipWeaponClientCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            equipWeaponClientCommandGroup = this.commandContext.GetGroup(CommandMatcher.EquipWeaponClientCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // Collects UI entities entering the listener group, so each new listener is handled on
            // the next Execute.
            return context.CreateCollector(UIMatcher.EquipWeaponClientCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Drops entities that lost the listener again before Execute.
            return entity.hasEquipWeaponClientCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupCommandEntities = equipWeaponClientCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.equipWeaponClientCommandGroupEventListener.listener.EquipWeaponClientCommandAdded(gce.id.value, gce.equipWeaponClientCommand);
                }
            }
        }
    }
}
