/*
 * Runs UI flows on a started game, one class per screen: the gear details menu, the buy-consumable
 * dialog, the daily login window and the leaderboard rows. Each class gets a StartedGame fixture
 * through IClassFixture. Each flow calls a view's handler, then calls Play with a frame count so
 * the game's systems handle the resulting entities. Only after that are they read back from the
 * UI, core and meta contexts. After each stage the fixture's Exceptions list must be empty, and
 * its content is joined into the failure message so a failing check shows what was thrown.
 */
using System.Collections.Generic;
using System.Linq;
using GameSparks.Core;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    public class GearDetailsTests : IClassFixture<StartedGame>
    {
        /// <summary>
        /// xUnit creates the fixture once for the class and passes it to the constructor; the test
        /// only reads its Exceptions.
        /// </summary>
        readonly StartedGame game;

        public GearDetailsTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AConsumableIsChosenInTheGearDetailsSlottedFromThereAndItsUpgradeOffered()
        {
            var ui = UnityContexts.SharedInstance.UI;
            // Looked up by ConsumableClass; the flow relies on the started game having a grenade.
            var grenade = Core.GetEntityWithConsumable(ConsumableClass.Grenade);
            View<HUDDayUIBehaviour>().OnGearMenuClick();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            var consumables = ui.GetGroup(UIMatcher.GearDetailsConsumable).GetEntities();
            // The menu builds one list entity for each core consumable.
            Assert.Equal(Core.GetGroup(CoreMatcher.Consumable).count, consumables.Length);

            // The consumable's list item, beside the upgrade list it filters (left hidden: a list
            // view takes its items from the pool).
            var upgrades = new GameObject("Upgrades");
            upgrades.SetActive(false);
            var item = View<GearDetailsConsumableUI>(view =>
                view.gearDetailsConsumableUpgradesUI = upgrades.AddComponent<GearDetailsConsumableUpgradesUI>());
            // Single picks the list entity whose coreEntityId points at the grenade, and throws if
            // there is none or more than one.
            item.Setup(consumables.Single(entity => entity.gearDetailsConsumable.coreEntityId == grenade.id.value).id.value);
            item.OnClick();
            Play(5);

            Assert.True(item.isSelectedViews.Value);
            // The list item shows the grenade's maximum amount from its core entity.
            Assert.Equal(grenade.consumableMaxAmount.value, item.maxAmountViews.Value);

            var slot = View<GearDetailsConsumableSlotUI>();
            // Uses the first active slot entity; clicking it equips the consumable chosen just
            // before.
            slot.Setup(ui.GetGroup(UIMatcher.GearDetailsActiveSlot).GetEntities().First().id.value);
            slot.OnClick();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // The grenade's equipped-slot value now equals the id of the slot that was clicked.
            Assert.Equal(slot.ActiveSlotEntityId, grenade.consumableEquippedInSlot.value);
            Assert.True(slot.isEquippedViews.Value);

            // The next template in the grenade's upgrade chain, read from the meta balance values
            // keyed by its current template id.
            var next = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithConsumableBalanceValues(grenade.consumableTemplate.templateId).consumableBalanceValues.values.upgrade.next;
            var upgrade = View<GearDetailsConsumableUpgradeUI>();
            // The upgrade view is bound to the UI entity for that next template, which must
            // already exist in the menu.
            upgrade.Setup(ui.GetEntityWithGearDetailsConsumableUpgrade(next).id.value);
            Play(2);
            Assert.True(upgrade.isAvailableViews.Value);

            // The upgrade is chosen here, then confirmed through the selected-upgrade view after a
            // few frames.
            upgrade.SelectUpgrade();
            Play(5);
            var selected = View<GearDetailsSelectedConsumableUpgradeUI>();
            Play(2);
            selected.UpgradeSelectedConsumable();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // Once confirmed, the grenade's template is the next one in the chain.
            Assert.Equal(next, grenade.consumableTemplate.templateId);

            // Closed and opened again, the list is built anew.
            View<GearDetailsMenuUI>().Close();
            Play(5);
            View<HUDDayUIBehaviour>().OnGearMenuClick();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // Compared with the length saved before closing, so reopening neither duplicates nor
            // loses list entities.
            Assert.Equal(consumables.Length, ui.GetGroup(UIMatcher.GearDetailsConsumable).count);
        }
    }

    public class BuyConsumableDialogTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public BuyConsumableDialogTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheBuyDialogIsOpenedItsAmountKeptWithinTheMaximumAndTheConsumableBought()
        {
            var ui = UnityContexts.SharedInstance.UI;
            var grenade = Core.GetEntityWithConsumable(ConsumableClass.Grenade);
            // Dropped into a gear details slot, the consumable gets its button.
            UnityContexts.SharedInstance.Action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, Core.GetGroup(CoreMatcher.ConsumableSlot).GetEntities().First().id.value);
            Play(10);
            // How many more grenades fit. It must be at least 2 so both ends of the amount range
            // can be tested; for example, a maximum of 5 and an amount of 2 give a room of 3.
            var room = grenade.consumableMaxAmount.value - grenade.consumableAmount.value;
            Assert.True(room >= 2);
            // The test expects buysSent to return 1 after a single buy, so it counts
            // BuyConsumableCommand entities from this point on.
            var buysSent = Count(CommandMatcher.BuyConsumableCommand);

            var offer = View<ConsumableView>();
            offer.Setup(grenade.id.value);
            offer.OpenBuyConsumable();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            var dialogEntity = ui.GetEntityWithBuyConsumableUI(ConsumableClass.Grenade);
            // The dialog opens with an amount of 1.
            Assert.Equal(1, dialogEntity.buyConsumableAmount.value);

            var dialog = View<BuyConsumableUIBehaviour>(view => view.consumableClass = ConsumableClass.Grenade);
            // room + 1 clicks, one more than fit. With a room of 3 the amount goes 1, 2, 3, 3, 3,
            // so increases stop at room.
            for (var click = 0; click <= room; click++)
            {
                dialog.OnIncreaseClick();
                Play(5);
            }
            Assert.Equal(room, dialogEntity.buyConsumableAmount.value);
            dialog.OnDecreaseClick();
            Play(5);
            Assert.Equal(room - 1, dialogEntity.buyConsumableAmount.value);
            // room further decreases, again more than needed. With a room of 3 the amount goes
            // from 2 to 1, 1, 1, so decreases stop at 1.
            for (var click = 0; click < room; click++)
            {
                dialog.OnDecreaseClick();
                Play(5);
            }
            Assert.Equal(1, dialogEntity.buyConsumableAmount.value);

            var amount = grenade.consumableAmount.value;
            // Buying at an amount of 1 must send one command and raise the stock by exactly one.
            dialog.OnBuyClick();
            Play(10);
            dialog.OnCloseClick();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, buysSent());
            Assert.Equal(amount + 1, grenade.consumableAmount.value);
            // Closing removes the dialog's UI entity for the grenade.
            Assert.Null(ui.GetEntityWithBuyConsumableUI(ConsumableClass.Grenade));
        }
    }

    public class DailyLoginWindowTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public DailyLoginWindowTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheDailyLoginWindowOpensWithItsRowsCountsDownToTheNextRewardAndCloses()
        {
            var ui = UnityContexts.SharedInstance.UI;
            var button = View<DailyLoginUIBehaviour>();
            button.OpenDailyLoginRewards();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(ui.isDailyLoginRewardWindow);
            var rows = ui.GetGroup(UIMatcher.DailyLoginReward).GetEntities();
            // One row entity for each daily login balance entry in the meta context.
            Assert.Equal(UnityContexts.SharedInstance.Contexts.meta.GetGroup(MetaMatcher.DailyLoginBalanceValues).count, rows.Length);
            Assert.True(rows.Length > 0);

            var row = View<DailyLoginRewardUI>();
            // The row is bound to the reward at the window entity's current index.
            row.Setup(ui.GetEntityWithDailyLoginRewardIndex(ui.dailyLoginRewardWindowEntity.dailyLoginRewardCurrentIndex.value).id.value);
            Play(2);
            // Before the claim, the current reward's row shows as outstanding.
            Assert.True(row.outstandingViews.Value);

            // Claimed, the next reward counts down to the next day.
            row.ClaimReward();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // Rebound from the window's current index as it stands after the claim.
            row.Setup(ui.GetEntityWithDailyLoginRewardIndex(ui.dailyLoginRewardWindowEntity.dailyLoginRewardCurrentIndex.value).id.value);
            Play(2);
            Assert.True(row.hasTimeUntilCollectableViews.Value);

            button.CloseDailyLoginRewards();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.False(ui.isDailyLoginRewardWindow);
            // Closing clears the window flag and leaves no reward rows.
            Assert.Empty(ui.GetGroup(UIMatcher.DailyLoginReward).GetEntities());
        }
    }

    public class LeaderboardRowTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public LeaderboardRowTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ThePlayersOwnLeaderboardRowIsMarked()
        {
            var meta = UnityContexts.SharedInstance.Contexts.meta;
            // The local player's id, used as one of the two userIds so that exactly one row
            // belongs to the player.
            var own = Core.player.playerId.value;
            // Holds a canned LeaderboardDataRequest answer under LB_OWN. It has two entries, ranks
            // 1 and 2, and playerDatas keyed by the same userIds.
            GSStandInServer.Hold("LeaderboardDataRequest", "LB_OWN", new GSData(new Dictionary<string, object>
            {
                { "data", new List<object>
                    {
                        new Dictionary<string, object> { { "rank", 1 }, { "userName", "Other" }, { "userId", "other-player" } },
                        new Dictionary<string, object> { { "rank", 2 }, { "userName", "Own" }, { "userId", own } }
                    }
                },
                { "scriptData", new Dictionary<string, object>
                    {
                        { "playerDatas", new Dictionary<string, object>
                            {
                                { "other-player", new Dictionary<string, object> { { "level", 3 }, { "displayName", "Other" } } },
                                { own, new Dictionary<string, object> { { "level", 1 }, { "displayName", "Own" } } }
                            }
                        }
                    }
                }
            }));
            var tab = View<LeaderboardTabUIBehaviour>();
            // The shortCode matches the key of the held answer, so selecting the tab gets those
            // two entries.
            tab.leaderboardConfig = new LeaderboardConfig { id = "own", shortCode = "LB_OWN", entryCount = 10 };
            tab.Select();
            Play(10);
            // Holds null under the same request and code once the tab's data has been processed.
            GSStandInServer.Hold("LeaderboardDataRequest", "LB_OWN", null);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // One row view per entry of the selected leaderboard, each set up with its entry's id.
            // ToList forces the lazy Select to run, so every row exists before Play.
            var rows = meta.GetEntitiesWithLeaderboardEntry(UnityContexts.SharedInstance.UI.selectedLeaderboard.leaderboardEntityId).Select(entry =>
            {
                var row = View<SortedLeaderboardEntryUI>();
                row.Setup(entry.id.value);
                return row;
            }).ToList();
            Play(2);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // Rank 2 carries the player's own userId, so only that row is marked as the active
            // player.
            Assert.True(rows.Single(row => row.Rank == 2).IsActivePlayerViews.Value);
            Assert.False(rows.Single(row => row.Rank == 1).IsActivePlayerViews.Value);
        }
    }
}
