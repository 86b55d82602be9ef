/*
 * Connects BuyResourcesForBuildingResponseCommand entities in the command context to UI listeners.
 * After Initialize, the system reacts whenever a command entity starts or stops holding both an Id
 * and that command. It then calls Added or Removed on the listener of every UI entity with a
 * BuyResourcesForBuildingResponseCommandGroupEventListener, passing the id value and the command
 * component. TearDown detaches the handlers. With no listener entities, events pass with no calls.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared.Command;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class BuyResourcesForBuildingResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        readonly CommandContext commandContext;
        /// <summary>
        /// UI entities whose listeners receive the calls. The group is created in the constructor
        /// and read fresh on each event.
        /// </summary>
        readonly IGroup<UIEntity> buyResourcesForBuildingResponseCommandGroupEventListenerGroup;

        public BuyResourcesForBuildingResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            buyResourcesForBuildingResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.BuyResourcesForBuildingResponseCommandGroupEventListener);
        }

        /// <summary>
        /// The removed component identifies which side of the group condition failed. If the cast
        /// succeeds, the command was removed and the entity still has its Id. Otherwise the Id was
        /// removed, so its value must come from the argument because the entity no longer has it.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var removedComponent = component as BuyResourcesForBuildingResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (removedComponent == null) {
                removedComponent = entity.buyResourcesForBuildingResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyResourcesForBuildingResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyResourcesForBuildingResponseCommandGroupEventListener.listener.BuyResourcesForBuildingResponseCommandRemoved(idComponent.value, removedComponent);
            }
        }

        /// <summary>
        /// For an add, the argument is whichever component completed the pair, and the other one is
        /// already on the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var componentInstance = component as BuyResourcesForBuildingResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (componentInstance == null) {
                componentInstance = entity.buyResourcesForBuildingResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyResourcesForBuildingResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyResourcesForBuildingResponseCommandGroupEventListener.listener.BuyResourcesForBuildingResponseCommandAdded(idComponent.value, componentInstance);
            }
        }

        /// <summary>
        /// The matcher requires the Id as well as the command, so every handler call has an id
        /// available from the entity or the argument.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyResourcesForBuildingResponseCommand
            ));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// The context caches groups per matcher, so this is the group Initialize subscribed to and
        /// both handlers come off it.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyResourcesForBuildingResponseCommand
            ));

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
