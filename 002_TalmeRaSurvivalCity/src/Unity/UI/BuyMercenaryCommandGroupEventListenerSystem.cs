/*
 * Keeps UI listeners in step with BuyMercenaryCommand entities in the command context. Initialize
 * subscribes to the group of command entities holding both an Id and a BuyMercenaryCommand. When
 * an entity joins or leaves that group, every UI entity with a
 * BuyMercenaryCommandGroupEventListener is told the command's id and component. TearDown removes
 * the subscription. Listeners are called immediately during the component change, not in a later
 * Execute.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared.Command;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class BuyMercenaryCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        readonly CommandContext commandContext;
        /// <summary>
        /// A live group of the UI entities to notify. It is read on every event, so it always
        /// reflects the current listeners.
        /// </summary>
        readonly IGroup<UIEntity> buyMercenaryCommandGroupEventListenerGroup;

        public BuyMercenaryCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            buyMercenaryCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.BuyMercenaryCommandGroupEventListener);
        }

        /// <summary>
        /// The removed component may be the command or the Id. Whichever was removed is no longer
        /// on the entity, so it is taken from the argument and the other is read from the entity,
        /// which still holds it.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var removedComponent = component as BuyMercenaryCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (removedComponent == null) {
                removedComponent = entity.buyMercenaryCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyMercenaryCommandGroupEventListenerGroup.GetEntities()) {
                e.buyMercenaryCommandGroupEventListener.listener.BuyMercenaryCommandRemoved(idComponent.value, removedComponent);
            }
        }

        /// <summary>
        /// The added component is either the command or the Id; the missing one is read from the
        /// entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var componentInstance = component as BuyMercenaryCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (componentInstance == null) {
                componentInstance = entity.buyMercenaryCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyMercenaryCommandGroupEventListenerGroup.GetEntities()) {
                e.buyMercenaryCommandGroupEventListener.listener.BuyMercenaryCommandAdded(idComponent.value, componentInstance);
            }
        }

        /// <summary>
        /// Only changes made after this call reach listeners.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyMercenaryCommand
            ));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Fetching the group again with an equal matcher yields the same cached group, which is
        /// required for the -= to match the earlier +=.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyMercenaryCommand
            ));

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
