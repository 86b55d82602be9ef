/*
 * Relays assign-new-survivor commands from the command context to the UI. A listener is a UI
 * entity that carries AssignNewSurvivorCommandGroupEventListener. Its listener object is called
 * with AssignNewSurvivorCommandAdded or AssignNewSurvivorCommandRemoved, passing the command's id
 * value and component. Two systems share the work: a reactive system replays the commands that
 * already exist to each listener as it appears, and an initialize/teardown system subscribes to
 * the command group so that current listeners hear later additions and removals. TearDown has to
 * follow Initialize to detach the handlers it attached.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignNewSurvivorCommandGroupEventListenerSystems : Systems
    {
        public AssignNewSurvivorCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyAssignNewSurvivorCommandGroupEventListenerSystem(
                uiContext,
                commandContext
            ));

            Add(new AssignNewSurvivorCommandGroupEventListenerSystem(
                commandContext,
                uiContext
            ));
        }
    }

    /// <summary>
    /// Catch-up pass. When a UI entity gains the listener component, it is handed every
    /// assign-new-survivor command already present, because the group subscription in the other
    /// system only reports changes.
    /// </summary>
    public class NotifyAssignNewSurvivorCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        IGroup<CommandEntity> assignNewSurvivorCommandGroup;

        public NotifyAssignNewSurvivorCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            this.commandContext = commandContext;

            assignNewSurvivorCommandGroup = this.commandContext
                .GetGroup(CommandMatcher.AssignNewSurvivorCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.AssignNewSurvivorCommandGroupEventListener
            );
        }

        /// <summary>
        /// The collector holds entities until Execute runs, so an entity whose listener component
        /// was removed in the meantime is skipped here.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasAssignNewSurvivorCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This group matches on the command component alone, yet each entity's id is read,
                // so every such command entity is expected to carry an Id too. The list is fetched
                // per listener, so two listeners added in the same frame each receive all
                // commands.
                var commandEntities = assignNewSurvivorCommandGroup.GetEntities();

                foreach (var commandEntity in commandEntities)
                {
                    entity.assignNewSurvivorCommandGroupEventListener.listener
                        .AssignNewSurvivorCommandAdded(
                            commandEntity.id.value,
                            commandEntity.assignNewSurvivorCommand
                        );
                }
            }
        }
    }

    /// <summary>
    /// Live pass. It forwards each entry into, and each exit from, the group of command entities
    /// holding both Id and AssignNewSurvivorCommand to every UI entity that has the listener
    /// component at that moment.
    /// </summary>
    public class AssignNewSurvivorCommandGroupEventListenerSystem : IInitializeSystem,
        ITearDownSystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> assignNewSurvivorCommandGroupEventListenerGroup;

        public AssignNewSurvivorCommandGroupEventListenerSystem(
            CommandContext commandContext,
            UIContext uiContext
        )
        {
            this.commandContext = commandContext;

            assignNewSurvivorCommandGroupEventListenerGroup = uiContext
                .GetGroup(UIMatcher.AssignNewSurvivorCommandGroupEventListener);
        }

        /// <summary>
        /// The passed component is the one whose removal made the entity leave the group, and the
        /// entity no longer has it. If that component is the command, the Id is still on the
        /// entity. Otherwise the Id was removed, so the id comes from the passed component and the
        /// command is read from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var assignNewSurvivorCommandComponent =
                component as AssignNewSurvivorCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (assignNewSurvivorCommandComponent == null)
            {
                assignNewSurvivorCommandComponent = entity.assignNewSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = assignNewSurvivorCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.assignNewSurvivorCommandGroupEventListener.listener
                    .AssignNewSurvivorCommandRemoved(
                        idComponent.value,
                        assignNewSurvivorCommandComponent
                    );
            }
        }

        /// <summary>
        /// This mirrors the removal handler. The passed component is whichever of Id or
        /// AssignNewSurvivorCommand completed the match, so the other one is read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var assignNewSurvivorCommandComponent =
                component as AssignNewSurvivorCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (assignNewSurvivorCommandComponent == null)
            {
                assignNewSurvivorCommandComponent = entity.assignNewSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = assignNewSurvivorCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.assignNewSurvivorCommandGroupEventListener.listener
                    .AssignNewSurvivorCommandAdded(
                        idComponent.value,
                        assignNewSurvivorCommandComponent
                    );
            }
        }

        public void Initialize()
        {
            // Only changes after this subscription reach listeners here; commands that existed
            // earlier reach new listeners through the catch-up system.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.AssignNewSurvivorCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // An equal matcher returns the context's cached group, so this detaches the handlers
            // from the same group that Initialize subscribed to.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.AssignNewSurvivorCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
