/*
 * Relays buy-daily-offer commands from the command context to UI entities that have
 * BuyDailyOfferCommandGroupEventListener. Each listener object receives BuyDailyOfferCommandAdded
 * or BuyDailyOfferCommandRemoved with the command's id value and component. A reactive system
 * gives each new listener the commands that already exist. An initialize/teardown system watches
 * the group of command entities holding both Id and BuyDailyOfferCommand and reports every later
 * entry and exit to all listeners present at that time.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyDailyOfferCommandGroupEventListenerSystems : Systems
    {
        public BuyDailyOfferCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyBuyDailyOfferCommandGroupEventListenerSystem(
                uiContext,
                commandContext
            ));

            Add(new BuyDailyOfferCommandGroupEventListenerSystem(
                commandContext,
                uiContext
            ));
        }
    }

    /// <summary>
    /// Catch-up for late listeners. A UI entity that gains the listener component is sent every
    /// buy-daily-offer command currently in the context.
    /// </summary>
    public class NotifyBuyDailyOfferCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        IGroup<CommandEntity> buyDailyOfferCommandGroup;

        public NotifyBuyDailyOfferCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            this.commandContext = commandContext;

            buyDailyOfferCommandGroup = this.commandContext
                .GetGroup(CommandMatcher.BuyDailyOfferCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.BuyDailyOfferCommandGroupEventListener
            );
        }

        /// <summary>
        /// Skips collected entities whose listener component was removed before this system's
        /// Execute ran.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyDailyOfferCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Matching is on BuyDailyOfferCommand alone, but the id is read from each entity,
                // so these entities are expected to hold an Id as well. Because the fetch happens
                // per listener, every new listener sees all current commands.
                var commandEntities = buyDailyOfferCommandGroup.GetEntities();

                foreach (var commandEntity in commandEntities)
                {
                    entity.buyDailyOfferCommandGroupEventListener.listener
                        .BuyDailyOfferCommandAdded(
                            commandEntity.id.value,
                            commandEntity.buyDailyOfferCommand
                        );
                }
            }
        }
    }

    /// <summary>
    /// Forwards live changes. Entries into and exits from the Id-plus-BuyDailyOfferCommand group go
    /// to each UI entity holding the listener component.
    /// </summary>
    public class BuyDailyOfferCommandGroupEventListenerSystem : IInitializeSystem,
        ITearDownSystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> buyDailyOfferCommandGroupEventListenerGroup;

        public BuyDailyOfferCommandGroupEventListenerSystem(
            CommandContext commandContext,
            UIContext uiContext
        )
        {
            this.commandContext = commandContext;

            buyDailyOfferCommandGroupEventListenerGroup = uiContext
                .GetGroup(UIMatcher.BuyDailyOfferCommandGroupEventListener);
        }

        /// <summary>
        /// The entity has already lost the removed component, which arrives as the argument. When
        /// it is the command, the Id is read from the entity. When it is the Id, the Id comes from
        /// the argument and the command from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyDailyOfferCommandComponent =
                component as BuyDailyOfferCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyDailyOfferCommandComponent == null)
            {
                buyDailyOfferCommandComponent = entity.buyDailyOfferCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyDailyOfferCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyDailyOfferCommandGroupEventListener.listener
                    .BuyDailyOfferCommandRemoved(
                        idComponent.value,
                        buyDailyOfferCommandComponent
                    );
            }
        }

        /// <summary>
        /// Whichever of the two components completed the match arrives as the argument, and the
        /// other one is read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyDailyOfferCommandComponent =
                component as BuyDailyOfferCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyDailyOfferCommandComponent == null)
            {
                buyDailyOfferCommandComponent = entity.buyDailyOfferCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyDailyOfferCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyDailyOfferCommandGroupEventListener.listener
                    .BuyDailyOfferCommandAdded(
                        idComponent.value,
                        buyDailyOfferCommandComponent
                    );
            }
        }

        public void Initialize()
        {
            // From here on, additions and removals reach listeners; commands added before this
            // reach them only through the catch-up system.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyDailyOfferCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // The context caches groups by matcher, so this equal matcher returns the group that
            // Initialize subscribed to, and the handlers are removed from it.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyDailyOfferCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
