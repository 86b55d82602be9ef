/*
 * Relays buy-daily-offer response commands from the command context to UI entities carrying
 * BuyDailyOfferResponseCommandGroupEventListener. Listener objects receive
 * BuyDailyOfferResponseCommandAdded or BuyDailyOfferResponseCommandRemoved with the command's id
 * value and component. Work is split between two systems. A reactive system replays existing
 * responses to each listener when its component is added. An initialize/teardown system subscribes
 * to the group of command entities holding both Id and BuyDailyOfferResponseCommand and reports
 * every later entry and exit to all listeners present then. Without the replay, a listener created
 * after a response arrived would never see it.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyDailyOfferResponseCommandGroupEventListenerSystems : Systems
    {
        public BuyDailyOfferResponseCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyBuyDailyOfferResponseCommandGroupEventListenerSystem(
                uiContext,
                commandContext
            ));

            Add(new BuyDailyOfferResponseCommandGroupEventListenerSystem(
                commandContext,
                uiContext
            ));
        }
    }

    /// <summary>
    /// Replays existing buy-daily-offer response commands to each UI entity that has just gained
    /// the listener component.
    /// </summary>
    public class NotifyBuyDailyOfferResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        IGroup<CommandEntity> buyDailyOfferResponseCommandGroup;

        public NotifyBuyDailyOfferResponseCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            this.commandContext = commandContext;

            buyDailyOfferResponseCommandGroup = this.commandContext
                .GetGroup(CommandMatcher.BuyDailyOfferResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.BuyDailyOfferResponseCommandGroupEventListener
            );
        }

        /// <summary>
        /// The collector can still hold entities whose listener component was removed before
        /// Execute, and this check drops them.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyDailyOfferResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This group requires only BuyDailyOfferResponseCommand, yet each entity's id is
                // read, so these command entities are expected to carry an Id too. The list is
                // read once per listener, so each new listener gets every current response.
                var commandEntities = buyDailyOfferResponseCommandGroup.GetEntities();

                foreach (var commandEntity in commandEntities)
                {
                    entity.buyDailyOfferResponseCommandGroupEventListener.listener
                        .BuyDailyOfferResponseCommandAdded(
                            commandEntity.id.value,
                            commandEntity.buyDailyOfferResponseCommand
                        );
                }
            }
        }
    }

    /// <summary>
    /// Forwards each entry into, and each exit from, the Id-plus-BuyDailyOfferResponseCommand group
    /// to every UI entity that has the listener component at that moment.
    /// </summary>
    public class BuyDailyOfferResponseCommandGroupEventListenerSystem : IInitializeSystem,
        ITearDownSystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> buyDailyOfferResponseCommandGroupEventListenerGroup;

        public BuyDailyOfferResponseCommandGroupEventListenerSystem(
            CommandContext commandContext,
            UIContext uiContext
        )
        {
            this.commandContext = commandContext;

            buyDailyOfferResponseCommandGroupEventListenerGroup = uiContext
                .GetGroup(UIMatcher.BuyDailyOfferResponseCommandGroupEventListener);
        }

        /// <summary>
        /// The removed component has already left the entity and is passed in. If it is the
        /// response command, the Id is still on the entity. Otherwise the Id was removed, so its
        /// value comes from the argument and the command from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyDailyOfferResponseCommandComponent =
                component as BuyDailyOfferResponseCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyDailyOfferResponseCommandComponent == null)
            {
                buyDailyOfferResponseCommandComponent = entity.buyDailyOfferResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyDailyOfferResponseCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyDailyOfferResponseCommandGroupEventListener.listener
                    .BuyDailyOfferResponseCommandRemoved(
                        idComponent.value,
                        buyDailyOfferResponseCommandComponent
                    );
            }
        }

        /// <summary>
        /// The passed component is the one that completed the Id-plus-command match, so only the
        /// other component needs to be read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
            IComponent component)
        {
            var buyDailyOfferResponseCommandComponent =
                component as BuyDailyOfferResponseCommandComponent;

            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (buyDailyOfferResponseCommandComponent == null)
            {
                buyDailyOfferResponseCommandComponent = entity.buyDailyOfferResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listenerEntities = buyDailyOfferResponseCommandGroupEventListenerGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buyDailyOfferResponseCommandGroupEventListener.listener
                    .BuyDailyOfferResponseCommandAdded(
                        idComponent.value,
                        buyDailyOfferResponseCommandComponent
                    );
            }
        }

        public void Initialize()
        {
            // Only changes after this subscription are reported here; earlier responses reach
            // listeners through the replay system.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyDailyOfferResponseCommand)
            );

            commandGroup.OnEntityAdded += Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // An equal matcher returns the context's cached group, so this detaches the handlers
            // from the group that Initialize subscribed to.
            var commandGroup = commandContext.GetGroup(
                CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.BuyDailyOfferResponseCommand)
            );

            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
