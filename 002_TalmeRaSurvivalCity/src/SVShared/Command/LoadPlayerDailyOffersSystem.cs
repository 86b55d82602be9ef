/*
 * Rebuilds the per-slot record of last claimed daily offers in the core context from the player's
 * saved config on load. Execute first retires every existing LastClaimedOfferForSlot entity, then
 * asks the factory to write one entry per saved slot. This way, slots from an earlier load do not
 * carry over. Commands whose player id has no meta entity are skipped and leave the old entries in
 * place.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerDailyOffersSystem : ReactiveSystem<CommandEntity>
    {
        MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory;

        public LoadPlayerDailyOffersSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext, ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.lastClaimedDailyOfferFactory = lastClaimedDailyOfferFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                if (player != null)
                {
                    // GetEntities returns an array, so changing components while iterating over it
                    // does not disturb the loop.
                    var lastSlotPurchaseEntities = coreContext.GetEntities(CoreMatcher.LastClaimedOfferForSlot);
                    foreach (var lastClaimedOfferEntity in lastSlotPurchaseEntities)
                    {
                        // Removing the component first takes the entity out of the
                        // LastClaimedOfferForSlot group at once, before it is flagged for
                        // destruction.
                        lastClaimedOfferEntity.RemoveLastClaimedOfferForSlot();
                        lastClaimedOfferEntity.isDestroy = true;
                    }

                    var config = player.playerConfig.value;
                    // Key and value are passed to the factory unchanged: { 0: 12, 2: 7 } gives two
                    // calls, (0, 12) and (2, 7).
                    foreach (KeyValuePair<int, int> kv in config.dailyOffer.lastSlotPurchases)
                    {
                        lastClaimedDailyOfferFactory.SetLastClaimedDailyOfferForSlot(coreContext, kv.Key, kv.Value);
                    }
                }
            }
        }
    }
}
