/*
 * Catches up new UI listeners on BuyMercenaryCommand entities that already exist. When a
 * BuyMercenaryCommandGroupEventListener is added to a UI entity, the collector records it. The
 * next Execute sends that listener one Added call per command entity currently in the group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class NotifyBuyMercenaryCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

        readonly CommandContext commandContext;
        readonly IGroup<CommandEntity> buyMercenaryCommandGroup;

        public NotifyBuyMercenaryCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // This matcher has only the command component, not the Id, but Execute still reads the
            // Id.
            buyMercenaryCommandGroup = this.commandContext.GetGroup(CommandMatcher.BuyMercenaryCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyMercenaryCommandGroupEventListener);
        }

        /// <summary>
        /// Entities wait in the collector until Execute, and a listener removed in the meantime is
        /// dropped here.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasBuyMercenaryCommandGroupEventListener;
        }

        /// <summary>
        /// With two new listeners and three command entities, this makes six calls, three to each
        /// listener. entity.id is read, so every matched command entity is expected to also carry
        /// an Id.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var entitiesWithBuyMercenaryCommand = buyMercenaryCommandGroup.GetEntities();
                for (int i = 0, entitiesWithBuyMercenaryCommandLength = entitiesWithBuyMercenaryCommand.Length; i < entitiesWithBuyMercenaryCommandLength; i++) {
                    var entity = entitiesWithBuyMercenaryCommand[i];
                    e.buyMercenaryCommandGroupEventListener.listener.BuyMercenaryCommandAdded(entity.id.value, entity.buyMercenaryCommand);
                }
            }
        }
    }
}
