/*
 * Forwards command-context changes to the UI. While the system is subscribed, a command entity may
 * enter or leave the group of entities that have both an Id and a BuyGoodsResponseCommand. Each
 * time that happens, every UI entity holding a BuyGoodsResponseCommandGroupEventListener gets the
 * command's id value and component. Initialize attaches the two handlers and TearDown detaches
 * them. Listeners are therefore called only between those two calls, synchronously, inside the
 * entity change that caused them.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared.Command;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class BuyGoodsResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        readonly CommandContext commandContext;
        /// <summary>
        /// The UI listener group is fetched once and stays live, so listeners added later are
        /// included in later events.
        /// </summary>
        readonly IGroup<UIEntity> buyGoodsResponseCommandGroupEventListenerGroup;

        public BuyGoodsResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            buyGoodsResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.BuyGoodsResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Entitas passes the component whose removal made the entity leave the group. If that was
        /// the Id, the entity no longer has one, so the id comes from the removed component and the
        /// command from the entity. If the command was removed, the reverse holds.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var removedComponent = component as BuyGoodsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (removedComponent == null) {
                removedComponent = entity.buyGoodsResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyGoodsResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyGoodsResponseCommandGroupEventListener.listener.BuyGoodsResponseCommandRemoved(idComponent.value, removedComponent);
            }
        }

        /// <summary>
        /// The same split as on removal. The triggering component is either the new command, with
        /// the id read from the entity, or the new Id, with the command read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var componentInstance = component as BuyGoodsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (componentInstance == null) {
                componentInstance = entity.buyGoodsResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyGoodsResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyGoodsResponseCommandGroupEventListener.listener.BuyGoodsResponseCommandAdded(idComponent.value, componentInstance);
            }
        }

        /// <summary>
        /// An entity must have both components to be in this group. Entities that already match
        /// when the handlers attach produce no Added call here.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyGoodsResponseCommand
            ));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// The context returns its cached group for an equal matcher, so this detaches the handlers
        /// from the same events Initialize attached them to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyGoodsResponseCommand
            ));

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
