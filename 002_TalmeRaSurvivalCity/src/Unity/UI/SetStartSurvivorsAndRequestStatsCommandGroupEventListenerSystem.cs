/*
 * Forwards changes to command entities that carry both an Id and a
 * SetStartSurvivorsAndRequestStats command to every UI entity holding the matching listener
 * component. Initialize subscribes two handlers to that command group's add and remove events, and
 * TearDown detaches them, so listeners are notified only between those two calls. Each handler
 * works out the command's id value and payload, then calls the listener on each UI entity in the
 * listener group at that moment.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// Kept so TearDown can fetch the command group again; the group itself is not stored.
        /// </summary>
        private CommandContext commandContext;
        /// <summary>
        /// UI entities holding the listener component. It is read on every event, so a listener
        /// added or removed between events is picked up without resubscribing.
        /// </summary>
        private IGroup<UIEntity> setStartSurvivorsAndRequestStatsCommandGroupEventListenerGroup;

        public SetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.setStartSurvivorsAndRequestStatsCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SetStartSurvivorsAndRequestStatsCommandGroupEventListener);
        }

        /// <summary>
        /// Called when a command entity leaves the group, which happens when either its Id or its
        /// command component is removed; component is the one whose removal moved it out.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            // The triggering component is either the command or the Id, and the other value is
            // read from the entity. For example, removing the command from an entity whose Id is 7
            // takes the else branch and reports 7 with the removed command.
            if (commandComponent == null)
            {
                commandComponent = entity.setStartSurvivorsAndRequestStatsCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = setStartSurvivorsAndRequestStatsCommandGroupEventListenerGroup.GetEntities();
            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.setStartSurvivorsAndRequestStatsCommandGroupEventListener.listener.SetStartSurvivorsAndRequestStatsCommandRemoved(idComponent.value, commandComponent);
            }
        }

        /// <summary>
        /// Called when an entity gains the second of the two required components; component is the
        /// one added last.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent;
            var idComponent = component as SVShared.Command.IdComponent;

            if (commandComponent == null)
            {
                commandComponent = entity.setStartSurvivorsAndRequestStatsCommand;
                idComponent = component as SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            IEntity[] entities = setStartSurvivorsAndRequestStatsCommandGroupEventListenerGroup.GetEntities();

            for (int i = 0; i < entities.Length; i++)
            {
                var uiEntity = (UIEntity)entities[i];

                uiEntity.setStartSurvivorsAndRequestStatsCommandGroupEventListener.listener.SetStartSurvivorsAndRequestStatsCommandAdded(idComponent.value, commandComponent);
            }
        }
        public void Initialize()
        {
            // AllOf admits only entities carrying both Id and the command, so a command without an
            // id never reaches the listeners.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SetStartSurvivorsAndRequestStatsCommand));
            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Entitas caches groups per matcher, so this is the same group Initialize subscribed
            // to, and the -= calls detach the same handlers.
            IGroup<CommandEntity> commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SetStartSurvivorsAndRequestStatsCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
