/*
 * Records mercenary purchases by subscribing to the add event of the BuyMercenaryCommand group in
 * the command context, and TearDown removes the handler. The handler picks the cost tier that
 * matches the player's current level from the mercenary's balance values. It records that cost
 * with the template id and an economy snapshot.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordPurchaseMercenarySystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> mercenaryGroup;
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly IPlayerEconomyService playerEconomyService;

        public RecordPurchaseMercenarySystem
        (
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            ITracking tracking,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.mercenaryGroup = commandContext.GetGroup(CommandMatcher.BuyMercenaryCommand);
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }

        public void Initialize()
        {
            this.mercenaryGroup.OnEntityAdded += MercenaryGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            this.mercenaryGroup.OnEntityAdded -= MercenaryGroup_OnEntityAdded;
        }

        void MercenaryGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            BuyMercenaryCommandComponent buyMercenaryCommand = component as BuyMercenaryCommandComponent;

            PlayerLevelComponent playerLevel = this.coreContext.playerLevel;
            MetaEntity mercenaryMetaEntity = this.metaContext.GetEntityWithMercenaryBalanceValues(buyMercenaryCommand.mercenaryTemplateId);

            //populate the cost value
            int costLevelIndex = 0;
            // Picks the entry with the highest playerRank that is not above the player's level,
            // and because of >= a tie goes to the later entry. Example: ranks 1, 5 and 10 with
            // player level 7 select index 1 (rank 5), since rank 10 exceeds 7. If no entry
            // qualifies, index 0 is kept.
            int highestValidRank = 0;
            MercenaryLevelBalanceValues[] mercenaryLevels = mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels;
            for (int i = 0; i < mercenaryLevels.Length; i++)
            {
                if (mercenaryLevels[i].playerRank >= highestValidRank && mercenaryLevels[i].playerRank <= playerLevel.value)
                {
                    highestValidRank = mercenaryLevels[i].playerRank;
                    costLevelIndex = i;
                }
            }
            // Expects at least one level entry, since the chosen index is read directly from the
            // same balance values.
            Costs costs = new Costs(mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[costLevelIndex].costs);
            this.tracking.RecordPurchaseMercenary(buyMercenaryCommand.mercenaryTemplateId, costs, this.playerEconomyService.CreateSnapshot(this.coreContext));
        }
    }
}
