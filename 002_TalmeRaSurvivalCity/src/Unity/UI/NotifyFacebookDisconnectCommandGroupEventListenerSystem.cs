/*
 * Keeps UI listeners in step with FacebookDisconnectCommand entities in two ways. The reactive
 * system replays an Added call for every command entity already present to each UI entity that has
 * just gained a FacebookDisconnectCommandGroupEventListener, so a listener registered late still
 * learns of earlier commands. The second system reports later additions and removals of command
 * entities carrying both Id and FacebookDisconnectCommand to all registered listeners. It
 * subscribes in Initialize and unsubscribes in TearDown.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyFacebookDisconnectCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> facebookDisconnectCommandGroup;

        public NotifyFacebookDisconnectCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;

            // The group is built once and read on every Execute. It matches on the disconnect
            // command component alone.
            facebookDisconnectCommandGroup = this.commandContext.GetGroup(CommandMatcher.FacebookDisconnectCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // The collector gathers UI entities when the listener component is added to them, so
            // Execute sees only newly registered listeners.
            return context.CreateCollector(UIMatcher.FacebookDisconnectCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // An entity can lose the listener again between collection and Execute, so only those
            // still holding it are processed.
            return entity.hasFacebookDisconnectCommandGroupEventListener;
        }

        /// <summary>
        /// Sends each new listener one Added call per command in the group. Two new listeners and
        /// three commands give six calls. No Removed calls are sent here.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var uiEntity in entities) {
                // GetEntities gives the group's current entities as an array, and the inner loop
                // walks that snapshot.
                var commandEntities = facebookDisconnectCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities) {
                    uiEntity.facebookDisconnectCommandGroupEventListener.listener.FacebookDisconnectCommandAdded(commandEntity.id.value);
                }
            }
        }
    }

    public class FacebookDisconnectCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> facebookDisconnectCommandGroupEventListenerGroup;

        public FacebookDisconnectCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            facebookDisconnectCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FacebookDisconnectCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The removed component is used first because, when Id is the component being removed,
            // the entity itself may no longer hold it.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookDisconnectCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookDisconnectCommandGroupEventListener.listener.FacebookDisconnectCommandRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookDisconnectCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookDisconnectCommandGroupEventListener.listener.FacebookDisconnectCommandAdded(idComponent.value);
            }
        }

        /// <summary>
        /// From here on, each entity that starts or stops matching both Id and the disconnect
        /// command raises one call to every registered listener.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookDisconnectCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // The same matcher yields the cached group that Initialize subscribed to, so the
            // handlers are detached from that group.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookDisconnectCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
