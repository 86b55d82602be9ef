/*
 * Delivers buy-goods response commands to UI entities holding
 * BuyGoodsResponseCommandGroupEventListener. The Systems container registers a reactive catch-up
 * system and BuyGoodsResponseCommandGroupEventListenerSystem. The catch-up system hands each newly
 * added listener every buy-goods response command already in the command context through
 * BuyGoodsResponseCommandAdded, passing the id value and the component.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyGoodsResponseCommandGroupEventListenerSystems : Systems
    {
        public BuyGoodsResponseCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyBuyGoodsResponseCommandGroupEventListenerSystem(
                uiContext,
                commandContext
            ));

            Add(new BuyGoodsResponseCommandGroupEventListenerSystem(
                commandContext,
                uiContext
            ));
        }
    }

    /// <summary>
    /// Runs when a UI entity gains the listener component, so that a listener created after
    /// responses arrived still receives them.
    /// </summary>
    public class NotifyBuyGoodsResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        IGroup<CommandEntity> buyGoodsResponseCommandGroup;

        public NotifyBuyGoodsResponseCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            this.commandContext = commandContext;

            buyGoodsResponseCommandGroup = this.commandContext
                .GetGroup(CommandMatcher.BuyGoodsResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.BuyGoodsResponseCommandGroupEventListener
            );
        }

        /// <summary>
        /// Drops collected entities that lost the listener component before Execute ran.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyGoodsResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The group matches BuyGoodsResponseCommand alone, yet the id is read from each
                // entity, so these entities are expected to carry an Id. The list is read per
                // listener, so each new listener gets all current responses.
                var commandEntities = buyGoodsResponseCommandGroup.GetEntities();

                foreach (var commandEntity in commandEntities 
                )
                {
                    entity.buyGoodsResponseCommandGroupEventListener.listener
                        .BuyGoodsResponseCommandAdded(
                            commandEntity.id.value,
                            commandEntity.buyGoodsResponseCommand
                        );
                }
            }
        }
    }
}
