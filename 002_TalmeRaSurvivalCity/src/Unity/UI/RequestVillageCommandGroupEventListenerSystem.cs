/*
 * Forwards live changes in the set of command entities holding both an Id and a
 * RequestVillageCommand to every UI entity that has a RequestVillageCommand group listener.
 * Initialize subscribes two handlers to that AllOf group, and TearDown unsubscribes them. Each
 * handler works out the id and the command, then calls Added or Removed on each listener. Commands
 * that existed before a listener registered are replayed separately by the matching notify system.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RequestVillageCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> requestVillageCommandGroupEventListenerGroup;

        public RequestVillageCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            requestVillageCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestVillageCommandGroupEventListener);
        }

        /// <summary>
        /// The component argument is the one whose change made the entity leave the group, and it
        /// may already be gone from the entity. If it is the command, the id is still on the
        /// entity. Otherwise it is taken to be the Id, and the command is read from the entity;
        /// removing Id, for example, leaves requestVillageCommand readable.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var requestVillageCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (requestVillageCommand == null) {
                requestVillageCommand = entity.requestVillageCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = requestVillageCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.requestVillageCommandGroupEventListener.listener.RequestVillageCommandRemoved(id.value, requestVillageCommand);
            }
        }

        /// <summary>
        /// Resolves the id and command the same way as on removal, preferring the triggering
        /// component over the entity's value.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var requestVillageCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (requestVillageCommand == null) {
                requestVillageCommand = entity.requestVillageCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = requestVillageCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.requestVillageCommandGroupEventListener.listener.RequestVillageCommandAdded(id.value, requestVillageCommand);
            }
        }
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RequestVillageCommand)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// GetGroup with an equal matcher returns the context's cached group, so the handlers come
        /// off the same group Initialize attached them to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RequestVillageCommand)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
