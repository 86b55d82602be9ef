/*
 * Forwards changes in the set of command entities that carry both an Id and a
 * FacebookConnectCommand component to every UI entity holding a
 * FacebookConnectCommandGroupEventListener, and passes only the command's id value. Initialize
 * subscribes to the command group's add and remove events, and TearDown detaches the same
 * handlers, so the two calls must be paired. The UI listener group is fetched once in the
 * constructor and read again on each event.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FacebookConnectCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> facebookConnectCommandGroupEventListenerGroup;

        public FacebookConnectCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            facebookConnectCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FacebookConnectCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The triggering component is preferred over entity.id. When the Id component itself
            // is the one removed, the entity may no longer hold it, but the removed component
            // still carries the value.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookConnectCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookConnectCommandGroupEventListener.listener.FacebookConnectCommandRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookConnectCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookConnectCommandGroupEventListener.listener.FacebookConnectCommandAdded(idComponent.value);
            }
        }

        /// <summary>
        /// GetGroup with an equal matcher hands back the context's cached group, so repeated calls
        /// share one group and one event list.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookConnectCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookConnectCommand)
            );

            // These must be the same method references added in Initialize, or the handlers stay
            // attached to the cached group.
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
