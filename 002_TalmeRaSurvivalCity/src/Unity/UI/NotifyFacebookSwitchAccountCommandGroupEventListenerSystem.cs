/*
 * Keeps UI listeners in step with FacebookSwitchAccountCommand entities. The reactive system
 * replays an Added call for every command entity already present to each UI entity that has just
 * gained a FacebookSwitchAccountCommandGroupEventListener. A listener that registers after
 * commands exist is still told of them. The second system then reports later additions and
 * removals of entities carrying both Id and FacebookSwitchAccountCommand to all registered
 * listeners, between its paired Initialize and TearDown subscriptions.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyFacebookSwitchAccountCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> facebookSwitchAccountCommandGroup;

        public NotifyFacebookSwitchAccountCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;

            // The group is built once and read on each Execute. It matches on the switch-account
            // command component alone.
            facebookSwitchAccountCommandGroup = this.commandContext.GetGroup(CommandMatcher.FacebookSwitchAccountCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // Collects UI entities at the moment the listener component is added.
            return context.CreateCollector(UIMatcher.FacebookSwitchAccountCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Drops collected entities that lost the listener before Execute ran.
            return entity.hasFacebookSwitchAccountCommandGroupEventListener;
        }

        /// <summary>
        /// Each new listener gets one Added call per command entity. One listener and zero commands
        /// gives no calls. No Removed calls are issued by this catch-up step.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var uiEntity in entities) {
                var commandEntities = facebookSwitchAccountCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities) {
                    uiEntity.facebookSwitchAccountCommandGroupEventListener.listener.FacebookSwitchAccountCommandAdded(commandEntity.id.value);
                }
            }
        }
    }

    public class FacebookSwitchAccountCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> facebookSwitchAccountCommandGroupEventListenerGroup;

        public FacebookSwitchAccountCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            facebookSwitchAccountCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FacebookSwitchAccountCommandGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            // The triggering component is taken first. If Id is the component being removed, the
            // entity may no longer have it.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookSwitchAccountCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookSwitchAccountCommandGroupEventListener.listener.FacebookSwitchAccountCommandRemoved(idComponent.value);
            }
        }

        /// <summary>
        /// Every listener in the UI group gets the same id. Adding an entity to the group with two
        /// listeners makes two calls.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent ?? entity.id;

            foreach (var uiEntity in facebookSwitchAccountCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.facebookSwitchAccountCommandGroupEventListener.listener.FacebookSwitchAccountCommandAdded(idComponent.value);
            }
        }

        /// <summary>
        /// Subscriptions attach to the cached group for this matcher, so any later change in its
        /// membership reaches the handlers.
        /// </summary>
        public void Initialize() {
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookSwitchAccountCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // Re-fetching with an equal matcher returns that same cached group, so unsubscribing
            // here undoes Initialize.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FacebookSwitchAccountCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
