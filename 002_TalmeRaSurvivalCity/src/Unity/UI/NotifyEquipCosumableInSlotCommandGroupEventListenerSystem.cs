/*
 * Catches new UI listeners up on EquipCosumableInSlotCommand entities that already exist. Each UI
 * entity entering the listener group gets one Added call per command entity, with its id value and
 * command component. Command changes after that reach it through the live forwarder.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyEquipCosumableInSlotCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> equipCosumableInSlotCommandGroup;

        public NotifyEquipCosumableInSlotCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            equipCosumableInSlotCommandGroup = this.commandContext.GetGroup(CommandMatcher.EquipCosumableInSlotCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.EquipCosumableInSlotCommandGroupEventListener);
        }

        /// <summary>
        /// Collected entities may have lost the listener component before Execute runs; they are
        /// skipped.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasEquipCosumableInSlotCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // With no command entities the inner loop does nothing and the listener gets no
                // call.
                var groupCommandEntities = equipCosumableInSlotCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.equipCosumableInSlotCommandGroupEventListener.listener.EquipCosumableInSlotCommandAdded(gce.id.value, gce.equipCosumableInSlotCommand);
                }
            }
        }
    }
}
