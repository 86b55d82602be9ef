/*
 * Relays buy-consumable commands from the command context to UI entities holding
 * BuyConsumableCommandGroupEventListener. Each listener object gets BuyConsumableCommandAdded or
 * BuyConsumableCommandRemoved with the command's id value and component. A reactive system brings
 * each newly appearing listener up to date with the commands already present. A second system,
 * between Initialize and TearDown, subscribes to the group of command entities with both Id and
 * BuyConsumableCommand and pushes each later entry or exit to all current listeners.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyConsumableCommandGroupEventListenerSystems : Systems
    {
        public BuyConsumableCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyBuyConsumableCommandGroupEventListenerSystem(
                uiContext,
                commandContext
            ));

            Add(new BuyConsumableCommandGroupEventListenerSystem(
                commandContext,
                uiContext
            ));
        }
    }

    /// <summary>
    /// When a UI entity receives the listener component, it is sent every buy-consumable command
    /// already in the context, because group events only report changes.
    /// </summary>
    public class NotifyBuyConsumableCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        IGroup<CommandEntity> buyConsumableCommandGroup;

        public NotifyBuyConsumableCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            this.commandContext = commandContext;

            buyConsumableCommandGroup = this.commandContext
                .GetGroup(CommandMatcher.BuyConsumableCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.BuyConsumableCommandGroupEventListener
            );
        }

        /// <summary>
        /// Entities gathered by the collector can lose the listener component before Execute runs,
        /// so such entities are filtered out.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyConsumableCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The group is keyed only on BuyConsumableCommand while the id is read from each
                // entity, so these command entities are expected to also hold an Id. The fetch
                // happens once per listener, so each new listener receives the full set.
                var commandEntities = buyConsumableCommandGroup.GetEntities();

                foreach (var commandEntity in commandEntities)
                {
                    entity.buyConsumableCommandGroupEventListener.listener
                        .BuyConsumableCommandAdded(
                            commandEntity.id.value,
                            commandEntity.buyConsumableCommand
                        );
                }
            }
        }
    }

    /// <summary>
    /// Pushes each entry into, and each exit from, the Id-plus-BuyConsumableCommand group to every
    /// UI entity that currently has the listener component.
    /// </summary>
    public class BuyConsumableCommandGroupEventListenerSystem : IInitializeSystem,
        ITearDownSystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> buyConsumableCommandGroupEventListenerGroup;

        public BuyConsumableCommandGroupEventListenerSystem(
            CommandContext commandContext,
            UIContext uiContext
        )
        {
            this.commandContext = commandContext;

            buyConsumableCommandGroupEventListenerGroup = uiContext
                .GetGroup(UIMatcher.BuyConsumableCommandGroupEventListener);
        }

        /// <summary>
        /// The component being removed has already left the entity. If it is the command, the Id is
        /// still readable from the entity. Otherwise the Id itself went away, so its value is taken
        /// from the passed component and the command from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyConsumableCommandComponent =
                component as BuyConsumableCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyConsumableCommandComponent == null)
            {
                buyConsumableCommandComponent = entity.buyConsumableCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyConsumableCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyConsumableCommandGroupEventListener.listener
                    .BuyConsumableCommandRemoved(
                        idComponent.value,
                        buyConsumableCommandComponent
                    );
            }
        }

        /// <summary>
        /// The passed component is the one that completed the two-component match, so the handler
        /// takes it directly and reads the other component from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyConsumableCommandComponent =
                component as BuyConsumableCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyConsumableCommandComponent == null)
            {
                buyConsumableCommandComponent = entity.buyConsumableCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyConsumableCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyConsumableCommandGroupEventListener.listener
                    .BuyConsumableCommandAdded(
                        idComponent.value,
                        buyConsumableCommandComponent
                    );
            }
        }

        public void Initialize()
        {
            // Listeners are told only about changes after this point; commands that existed
            // earlier reach them through the catch-up system.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyConsumableCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // GetGroup with an equal matcher returns the context's cached group, so the
            // unsubscription hits the group that Initialize used.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyConsumableCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
