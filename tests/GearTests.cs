/*
 * Integration tests drive a started game through its UI views and action entities, then check the
 * core, meta and UI contexts. Each class gets a shared fixture through IClassFixture, so its tests
 * run one after another on one game and see each other's changes. Each test follows the same
 * steps: create an action or command entity, or call a view handler. Play then runs frames so the
 * systems react, and the test asserts that the fixture caught no exceptions before checking the
 * state. Count returns a callable, which the tests read as the number of such commands sent after
 * Count was taken.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// What the gear, shop, rewards and world map views do, on a started game.
    /// </summary>
    static class Gear
    {
        /// <summary>
        /// Read through SharedInstance on every access, so it follows whichever instance is
        /// current.
        /// </summary>
        public static UnityContexts Contexts { get { return UnityContexts.SharedInstance; } }

        /// <summary>
        /// Single throws unless the core context holds exactly one gem entity.
        /// </summary>
        public static int Gems { get { return Contexts.Contexts.core.GetGroup(CoreMatcher.Gem).GetEntities().Single().gem.amount; } }
    }

    public class WeaponTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public WeaponTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AWeaponIsUnequippedToTheInventoryAndEquippedAgain()
        {
            var core = Gear.Contexts.Contexts.core;
            // First throws if no player weapon is equipped, so the fixture must start with one.
            var weapon = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.EquippedBy, CoreMatcher.PlayerWeapon)).GetEntities().First();
            var survivorId = weapon.equippedBy.entityId;
            // Taken before the click, so the later check of 1 counts only this unequip.
            var unequipsSent = Count(CommandMatcher.UnequipWeaponBackendCommand);

            var barItem = View<SurvivorDetailsWeaponBarItemUI>();
            // The bar item reads its weapon from a UI entity carrying the target, so that entity
            // must exist before InitializeListener.
            var itemEntity = Gear.Contexts.UI.CreateEntity();
            itemEntity.AddSurvivorDetailsWeaponBarItemTarget(weapon.id.value);
            barItem.InitializeListener(itemEntity.id.value, itemEntity);
            barItem.OnClickUnequip();
            Play(5);

            // The fixture collects exceptions thrown during frames; joining them gives a readable
            // failure message.
            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.False(weapon.hasEquippedBy);
            Assert.Equal(1, unequipsSent());

            // The survivor details equip the selected weapon on the survivor.
            Gear.Contexts.Action.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(weapon.id.value, survivorId);
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(weapon.hasEquippedBy);
            Assert.Equal(survivorId, weapon.equippedBy.entityId);
        }

        [Fact]
        public void TheWeaponMenuButtonTappedTwiceOpensTheDetailsOfItsType()
        {
            var menu = View<WeaponMenuUI>();
            // The test expects the second tap to leave the pistol details showing, not to close
            // them.
            menu.OpenDetailsForPistol();
            menu.OpenDetailsForPistol();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(WeaponType.Pistol, Gear.Contexts.UI.weaponDetailsWindowEntity.weaponDetailsShowForType.type);
            // Closing the details leaves the UI as it was for the class's other tests.
            Gear.Contexts.Action.CreateEntity().isCloseWeaponDetailsAction = true;
            Play(5);
        }

        [Fact]
        public void AWeaponMovesToABoughtMercenaryIsUpgradedAndTheSpareOneDismantled()
        {
            var core = Gear.Contexts.Contexts.core;
            var action = Gear.Contexts.Action;
            var shop = View<ShopMenuUIBehaviour>();
            // The shop is opened first, then its mercenary section, so MercenaryInfo UI entities
            // exist to buy from.
            shop.OnShowLootCasesClick();
            Play(10);
            shop.OnShopMenuMercenariesClick();
            Play(10);
            action.CreateEntity().AddPurchaseItemAction(Gear.Contexts.UI.GetGroup(UIMatcher.MercenaryInfo).GetEntities().First().id.value, ConfirmPurchaseItemType.Mercenary);
            Play(5);
            action.CreateEntity().isConfirmPurchaseItemAction = true;
            Play(15);

            var weapon = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.EquippedBy, CoreMatcher.PlayerWeapon)).GetEntities().First();
            // Single with this predicate needs exactly one survivor besides the weapon's owner:
            // the mercenary just bought.
            var mercenary = core.GetGroup(CoreMatcher.Survivor).GetEntities().Single(survivor => survivor.id.value != weapon.equippedBy.entityId);
            action.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(weapon.id.value, mercenary.id.value);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(mercenary.id.value, weapon.equippedBy.entityId);

            // The level is read before the upgrade, so the check is exactly one level up.
            var level = weapon.currentWeaponUpgradeLevel.value;
            action.CreateEntity().AddUpgradeWeaponAction(weapon.id.value);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(level + 1, weapon.currentWeaponUpgradeLevel.value);

            // First throws unless some player weapon is left unequipped.
            var spare = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.PlayerWeapon).NoneOf(CoreMatcher.EquippedBy)).GetEntities().First();
            var parts = core.GetGroup(CoreMatcher.WeaponParts).GetEntities().Single().weaponParts.amount;
            action.CreateEntity().AddDismantleWeaponAction(spare.id.value);
            Play(5);
            // The dismantle action only opens the dialog; its confirm is what dismantles.
            View<WeaponDismantleUI>().OnConfirmClick();
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.False(spare.hasWeapon);
            Assert.True(core.GetGroup(CoreMatcher.WeaponParts).GetEntities().Single().weaponParts.amount > parts);
        }
    }
}

namespace Tests
{
    /// <summary>
    /// A returning player of this device with a milestone reward to claim.
    /// </summary>
    public class RewardsToClaimGame : StoredDeviceGame
    {
        /// <summary>
        /// The delegate rewrites the stored device file. milestonesToClaimReward becomes the
        /// one-element array [2], and lastClaimedUtcSeconds becomes 0. The daily test expects a
        /// login reward to be outstanding because of this.
        /// </summary>
        public RewardsToClaimGame() : base(() =>
        {
            var file = DeviceFile;
            var device = DeviceWithPlayer(file);
            device["player"]["longestStreak"]["milestonesToClaimReward"] = new JArray(2);
            device["player"]["dailyLogin"]["lastClaimedUtcSeconds"] = 0;
            // WriteAllText needs the folder; CreateDirectory does nothing when it already exists.
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(file, device.ToString());
        })
        {
        }
    }

    public class RewardTests : IClassFixture<RewardsToClaimGame>
    {
        /// <summary>
        /// Typed as StartedGame, so the exception checks work for any fixture derived from it.
        /// </summary>
        readonly StartedGame game;

        public RewardTests(RewardsToClaimGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheLevelAndMilestoneRewardsAreClaimed()
        {
            var core = Gear.Contexts.Contexts.core;
            // The player reaches the next level by a won night.
            Tests.DayNightTests.DayNight.StartDay();
            Tests.DayNightTests.DayNight.WinTheNight();
            // One won night must leave exactly one pending level reward and one pending milestone
            // reward.
            Assert.Single(core.GetGroup(CoreMatcher.PendingPlayerLevelReward).GetEntities());
            Assert.Single(core.GetGroup(CoreMatcher.PendingPlayerMilestoneReward).GetEntities());
            var wood = Wood;

            // The level reward is claimed and given frames before the milestone claim starts.
            View<PlayerLevelRewardUI>().ClaimOldestPlayerLeveReward();
            Play(10);
            View<PlayerMilestonesUI>().ClaimNextMilestoneReward();
            Play(20);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Empty(core.GetGroup(CoreMatcher.PendingPlayerLevelReward).GetEntities());
            Assert.Empty(core.GetGroup(CoreMatcher.PendingPlayerMilestoneReward).GetEntities());
            Assert.True(Wood > wood);
        }

        [Fact]
        public void TheDailyLoginRewardIsClaimedOnceNotTwice()
        {
            var player = Gear.Contexts.Contexts.core.playerEntity;
            var claimsSent = Count(CommandMatcher.ClaimDailyLoginRewardCommand);
            Assert.True(player.isOutstandingDailyLoginReward);

            var wood = Wood;
            var rewardRow = View<DailyLoginRewardUI>();
            // Two claims before any frame runs; only one command may go out, and the reward count
            // must be 1.
            rewardRow.ClaimReward();
            rewardRow.ClaimReward();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, claimsSent());
            Assert.False(player.isOutstandingDailyLoginReward);
            Assert.Equal(1, player.dailyLoginNumberOfTimesRewarded.value);
            Assert.True(Wood > wood);
        }
    }

    public class ShopTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public ShopTests(StartedGame game)
        {
            this.game = game;
        }

        /// <summary>
        /// Five frames let the dialog open, and fifteen let the confirm and its answers be
        /// processed.
        /// </summary>
        static void ConfirmPurchase(UIEntity item, ConfirmPurchaseItemType type)
        {
            // The shop item's buy opens the confirm dialog, whose purchase button confirms.
            Gear.Contexts.Action.CreateEntity().AddPurchaseItemAction(item.id.value, type);
            Play(5);
            Gear.Contexts.Action.CreateEntity().isConfirmPurchaseItemAction = true;
            Play(15);
        }

        [Fact]
        public void AMercenaryAndALootCaseAreBoughtAndALootCaseIsRefusedWithoutGold()
        {
            var ui = Gear.Contexts.UI;
            var core = Gear.Contexts.Contexts.core;
            var shop = View<ShopMenuUIBehaviour>();
            // Opening the loot cases first creates the shop, then the mercenary section fills
            // MercenaryInfo.
            shop.OnShowLootCasesClick();
            Play(10);
            shop.OnShopMenuMercenariesClick();
            Play(10);

            var gold = Gold;
            ConfirmPurchase(ui.GetGroup(UIMatcher.MercenaryInfo).GetEntities().First(), ConfirmPurchaseItemType.Mercenary);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // Two survivors: the one the game starts with and the mercenary just bought.
            Assert.Equal(2, core.GetGroup(CoreMatcher.Survivor).count);
            Assert.True(Gold < gold);

            var lootCase = ui.GetGroup(UIMatcher.ShopLootCase).GetEntities().Single();
            var lootCasesSent = Count(CommandMatcher.BuyShopLootCaseCommand);
            gold = Gold;
            var wood = Wood;
            ConfirmPurchase(lootCase, ConfirmPurchaseItemType.LootCase);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, lootCasesSent());
            // Gold must drop by exactly the loot case's gold cost shown on its UI entity.
            Assert.Equal(gold - lootCase.shopLootCaseCosts.value.currency.gold, Gold);
            Assert.True(Wood > wood);

            // Subtracting the current gold leaves 0. The repeat buy must then send no command,
            // leaving the count at 1 and gold at 0.
            Singletons.CurrenciesAndResourcesService.Subtract(CurrencyConfig.Gold(Gold));
            ConfirmPurchase(lootCase, ConfirmPurchaseItemType.LootCase);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, lootCasesSent());
            Assert.Equal(0, Gold);
        }

        [Fact]
        public void TheGoldSectionTappedAgainWithTheShopOpenStaysShown()
        {
            var shop = View<ShopMenuUIBehaviour>();
            shop.OnShowLootCasesClick();
            Play(10);
            // The second tap on the open gold section must keep it shown, not toggle it away.
            shop.OnShopMenuGoldClick();
            Play(5);
            shop.OnShopMenuGoldClick();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(Gear.Contexts.UI.isShopMenuGoldUI);
        }

        [Fact]
        public void AGoldPackageIsExchangedForGemsAndAGemPurchaseEndsUnpaid()
        {
            var meta = Gear.Contexts.Contexts.meta;
            // The first gold package's values: the test expects gold to rise by its amount and
            // gems to fall by its gem cost.
            var package = meta.GetGroup(MetaMatcher.GoldPackageBalanceValues).GetEntities().First().goldPackageBalanceValues.value.meta;
            var gold = Gold;
            var gems = Gear.Gems;
            var packageItem = View<CurrencyShopItemUI>();
            // Setup binds the item to the package, and the two frames let it take effect before
            // the buy.
            packageItem.Setup(meta.GetGroup(MetaMatcher.GoldPackageBalanceValues).GetEntities().First().id.value);
            Play(2);
            packageItem.OnBuyGold();
            Play(5);
            Gear.Contexts.Action.CreateEntity().isConfirmPurchaseItemAction = true;
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(gold + package.amount, Gold);
            Assert.Equal(gems - package.costs.currency.gem, Gear.Gems);

            // A gem product goes to the store, which answers unpaid: the purchase fails.
            gems = Gear.Gems;
            var gemItem = View<CurrencyShopItemUI>();
            // The same item is bound to an in-app product; no confirm is sent, and the single
            // Purchase UI entity must end failed with gems unchanged.
            gemItem.Setup(meta.GetGroup(MetaMatcher.InAppPurchaseProduct).GetEntities().First().id.value);
            Play(2);
            gemItem.OnBuyGold();
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(Gear.Contexts.UI.GetGroup(UIMatcher.Purchase).GetEntities().Single().hasPurchaseFailed);
            Assert.Equal(gems, Gear.Gems);
        }

        [Fact]
        public void ADailyOfferIsBoughtAndItsSlotRedeemed()
        {
            var ui = Gear.Contexts.UI;
            // Slot 0 must hold an offer in a started game; NotNull makes that precondition
            // explicit.
            var offer = ui.GetEntityWithDailyOfferSlot(0);
            Assert.NotNull(offer);
            var buysSent = Count(CommandMatcher.BuyDailyOfferCommand);
            var rewards = Count(CommandMatcher.RewardResponseCommand);
            var gold = Gold;

            // The offer's buy opens the confirm dialog, whose purchase button confirms.
            Gear.Contexts.Action.CreateEntity().AddPurchaseItemAction(offer.id.value, ConfirmPurchaseItemType.DailyOffer);
            Play(3);
            // The price is read from the dialog before confirming, so the charge is compared with
            // what the dialog showed.
            var price = ui.confirmPurchaseUIInfoEntity.confirmPurchaseDailyOfferInfos.price;
            Gear.Contexts.Action.CreateEntity().isConfirmPurchaseItemAction = true;
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, buysSent());
            Assert.True(offer.isDailyOfferRedeemed);
            Assert.Equal(1, rewards());
            // The server's costs answer charged the price the dialog showed.
            Assert.True(price.currency.gold > 0);
            Assert.Equal(gold - price.currency.gold, Gold);
        }
    }
}

namespace Tests
{
    public class MapTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public MapTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheMapIsJoinedItsInfoShownAndItsRewardClaimed()
        {
            var meta = Gear.Contexts.Contexts.meta;
            var mapButton = View<GoToWorldmapUIBehaviour>();
            // The first click has no map set; afterwards exactly one map must exist in meta.
            mapButton.OnClick();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            var map = meta.GetGroup(MetaMatcher.MapId).GetEntities().Single();

            // Set up with that map's id, the same button now opens the world map UI.
            mapButton.Setup(map.id.value);
            mapButton.OnClick();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(Gear.Contexts.UI.hasWorldmapUI);
            // The player's countdown runs on the map, which the player's earlier village won.
            var player = meta.GetEntityWithPlayer(Gear.Contexts.Contexts.core.player.playerId);
            var countdown = meta.GetEntityWithMapCountdown(map.id.value);
            Assert.True(countdown.mapCountdown.endUtcSeconds > countdown.mapCountdown.startUtcSeconds);
            Assert.Equal(player.id.value, countdown.mapCountdownOwner.playerEntityId);
            Assert.Equal(player.id.value, map.mapWinner.playerEntityId);

            var rewards = Count(CommandMatcher.RewardResponseCommand);
            var wood = Wood;
            mapButton.ClaimMapRewards();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, rewards());
            Assert.True(Wood > wood);
        }

        [Fact]
        public void ALeaderboardTabShowsTheEntriesTheServerHolds()
        {
            var meta = Gear.Contexts.Contexts.meta;
            // The held response answers a LeaderboardDataRequest for LB_TEST with one row at rank
            // 1. Its scriptData carries player data keyed by that row's userId.
            GameSparks.Core.GSStandInServer.Hold("LeaderboardDataRequest", "LB_TEST", new GameSparks.Core.GSData(new System.Collections.Generic.Dictionary<string, object>
            {
                { "data", new System.Collections.Generic.List<object>
                    {
                        new System.Collections.Generic.Dictionary<string, object> { { "rank", 1 }, { "userName", "Other" }, { "userId", "other-player" } }
                    }
                },
                { "scriptData", new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "playerDatas", new System.Collections.Generic.Dictionary<string, object>
                            {
                                { "other-player", new System.Collections.Generic.Dictionary<string, object> { { "level", 3 }, { "displayName", "Other" } } }
                            }
                        }
                    }
                }
            }));
            var tab = View<LeaderboardTabUIBehaviour>();
            // The shortCode must match the key the response is held under.
            tab.leaderboardConfig = new LeaderboardConfig { id = "test", shortCode = "LB_TEST", entryCount = 10 };
            tab.Select();
            Play(10);
            // Replaced with null once the tab's frames have run, so the response is in place for
            // this test's request only.
            GameSparks.Core.GSStandInServer.Hold("LeaderboardDataRequest", "LB_TEST", null);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            var leaderboard = meta.GetEntityWithId(Gear.Contexts.UI.selectedLeaderboard.leaderboardEntityId);
            // A cleared request flag and a set update date show that the answer was processed.
            Assert.False(leaderboard.isLeaderboardUpdateRequest);
            Assert.True(leaderboard.hasLeaderboardUpdateDate);
            var entry = meta.GetEntitiesWithLeaderboardEntry(leaderboard.id.value).Single();
            Assert.Equal(new PlayerId("other-player"), meta.GetEntityWithId(entry.leaderboardEntry.playerEntityId).player.id);
        }

        [Fact]
        public void AnotherPlayersVillageIsVisitedAndTheWorldMapGoesHome()
        {
            var core = Gear.Contexts.Contexts.core;
            var homeVillage = core.villageEntity;
            var loads = Count(CommandMatcher.LoadVillageCommand);
            // A player of a leaderboard that the server holds.
            GameSparks.Core.GSStandInServer.Hold("LeaderboardDataRequest", "LB_VISIT", new GameSparks.Core.GSData(new System.Collections.Generic.Dictionary<string, object>
            {
                { "data", new System.Collections.Generic.List<object>
                    {
                        new System.Collections.Generic.Dictionary<string, object> { { "rank", 1 }, { "userName", "Other" }, { "userId", "other-player" } }
                    }
                }
            }));

            View<VisitVillageUIBehaviour>().VisitVillage("other-player");
            Play(10);
            GameSparks.Core.GSStandInServer.Hold("LeaderboardDataRequest", "LB_VISIT", null);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, loads());
            // Loading the other village replaces the core village entity, so the old reference
            // must differ.
            Assert.NotSame(homeVillage, core.villageEntity);
            Assert.Equal(new PlayerId("other-player"), core.village.ownerPlayerId);
            Assert.True(core.isStrangerVillage);
            // The visited village shows a single survivor.
            Assert.Single(core.GetGroup(CoreMatcher.Survivor).GetEntities());

            // Going home loads again, making two load commands, and the village owner is the
            // player once more.
            View<WorldmapMenu>().OnGoHomeClicked();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(2, loads());
            Assert.Equal(core.player.playerId, core.village.ownerPlayerId);
        }
    }
}

namespace Tests
{
    public class ConsumableTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public ConsumableTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ConsumablesArePutIntoSlotsMovedBoughtUpToTheirMaximumAndUpgraded()
        {
            var core = Gear.Contexts.Contexts.core;
            var action = Gear.Contexts.Action;
            var grenade = core.GetEntityWithConsumable(ConsumableClass.Grenade);
            var molotov = core.GetEntityWithConsumable(ConsumableClass.Molotov);
            // Ordered by slot value, so indices 0 and 1 name the same slots whatever order the
            // group returns.
            var slots = core.GetGroup(CoreMatcher.ConsumableSlot).GetEntities().OrderBy(slot => slot.consumableSlot.value.value).ToArray();
            var movesSent = Count(CommandMatcher.MoveConsumableInSlotCommand);

            // The gear details' slots take a dragged consumable.
            action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, slots[0].id.value);
            Play(10);
            action.CreateEntity().AddMoveConsumableInSlotAction(molotov.id.value, slots[1].id.value);
            Play(10);
            // Into the taken slot: the two swap.
            action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, slots[1].id.value);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(3, movesSent());
            Assert.Equal(slots[1].id.value, grenade.consumableEquippedInSlot.value);
            Assert.Equal(slots[0].id.value, molotov.consumableEquippedInSlot.value);

            var buysSent = Count(CommandMatcher.BuyConsumableCommand);
            // The free room, e.g. max 5 and amount 2 gives 3. The dialog opens at one, so the loop
            // clicks plus 2 times to reach 3; at 0 or 1 it does not click.
            var bought = grenade.consumableMaxAmount.value - grenade.consumableAmount.value;
            // The shop cost of one consumable of the grenade's current template.
            var price = Gear.Contexts.Contexts.meta.GetEntityWithConsumableBalanceValues(grenade.consumableTemplate.templateId).consumableBalanceValues.values.shop.costs;
            var gold = Gold;
            // The consumable's buy opens the dialog at one, whose plus raises it to the free room.
            var offer = View<ConsumableView>();
            offer.Setup(grenade.id.value);
            offer.OpenBuyConsumable();
            Play(5);
            // The configurer gives the dialog its class before use.
            var buyDialog = View<BuyConsumableUIBehaviour>(view => view.consumableClass = ConsumableClass.Grenade);
            for (var click = 1; click < bought; click++)
            {
                buyDialog.OnIncreaseClick();
                Play(5);
            }
            buyDialog.OnBuyClick();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, buysSent());
            Assert.Equal(grenade.consumableMaxAmount.value, grenade.consumableAmount.value);
            // The server's costs answer charged the price of each one bought.
            Assert.True(price.currency.gold > 0);
            // With 3 bought, gold falls by three times the per-item gold price.
            Assert.Equal(gold - price.currency.gold * bought, Gold);

            // Full: the same buy is refused.
            buyDialog.OnBuyClick();
            Play(10);
            Assert.Equal(1, buysSent());

            // The upgrade target is the next template of the grenade's balance values; afterwards
            // the grenade must carry it.
            var next = Gear.Contexts.Contexts.meta.GetEntityWithConsumableBalanceValues(grenade.consumableTemplate.templateId).consumableBalanceValues.values.upgrade.next;
            action.CreateEntity().AddUpgradeConsumableAction(next);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(next, grenade.consumableTemplate.templateId);
        }
    }
}

namespace Tests
{
    /// <summary>
    /// VillageActs supplies the contexts, game, touch helpers and day steps used here.
    /// </summary>
    public class ConsumableButtonTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public ConsumableButtonTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void AConsumablesButtonPressedAtNightThenATapOnTheBoardPlacesItAndASecondPressDeselectsIt()
        {
            var grenade = Core.GetEntityWithConsumable(ConsumableClass.Grenade);
            var amount = grenade.consumableAmount.value;
            Tests.DayNightTests.DayNight.StartDay();
            // The grenade put into a slot in the gear details, so the night HUD has its button.
            Action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, Core.GetGroup(CoreMatcher.ConsumableSlot).GetEntities().First().id.value);
            Play(10);
            Tests.DayNightTests.DayNight.StartNight();
            Play(10);
            // The button is built with a ConsumableView attached before Setup binds it to the
            // grenade's UI entity.
            var button = View<ConsumableUI>(view => view.consumableView = View<ConsumableView>());
            button.Setup(UI.GetEntityWithConsumableUI(grenade.id.value).id.value);
            Play(2);

            button.OnClick();
            Play(5);
            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(grenade.isSelected);
            Assert.True(UI.isConsumableSelected);

            // A second press on a selected consumable deselects it, clearing both flags.
            button.OnClick();
            Play(5);
            Assert.False(grenade.isSelected);
            Assert.False(UI.isConsumableSelected);

            // Selected again, then a touch released on the board at (4, 4) uses one grenade,
            // starts its cooldown and clears the selection.
            button.OnClick();
            Play(5);
            Release(Touch(new Int2(4, 4)), true);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(amount - 1, grenade.consumableAmount.value);
            Assert.True(grenade.hasCurrentCooldown);
            Assert.False(grenade.isSelected);
            Assert.False(UI.isConsumableSelected);
        }
    }
}

namespace Tests
{
    public class MissionTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public MissionTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AMissionIsStartedCancelledAndFinishedWithItsLoot()
        {
            var core = Gear.Contexts.Contexts.core;
            var action = Gear.Contexts.Action;
            Tests.DayNightTests.DayNight.StartDay();
            var mission = core.GetGroup(CoreMatcher.Mission).GetEntities().First();
            var missionId = mission.mission.missionId;
            var survivor = core.GetGroup(CoreMatcher.Survivor).GetEntities().First();
            var starts = Count(CommandMatcher.StartMissionCommand);
            var cancels = Count(CommandMatcher.CancelMissionCommand);
            var finishes = Count(CommandMatcher.FinishMissionCommand);

            // The mission pop-up's start with the survivor assigned to it.
            Gear.Contexts.Contexts.command.CreateEntity().AddStartMissionCommand(missionId, survivor.survivor.survivorId, SurvivorId.Empty, core.gameTime.value);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, starts());
            Assert.True(survivor.hasOnMission);
            // Its reminder, a minute after the mission's end, is scheduled.
            var reminder = Assert.Single(Gear.Contexts.UI.GetGroup(UIMatcher.ActiveLocalNotification).GetEntities());
            Assert.True(reminder.activeLocalNotification.value.time > DateTime.Now);

            // The survivor's cancel, then the cancel dialog's confirm.
            action.CreateEntity().AddCancelMissionAction(survivor.id.value);
            Play(5);
            action.CreateEntity().AddConfirmMissionCancelAction(missionId, core.gameTime.value);
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, cancels());
            Assert.False(survivor.hasOnMission);

            // After the cancel, the mission list is read afresh, and a mission is taken by its id
            // before starting again.
            mission = core.GetGroup(CoreMatcher.Mission).GetEntities().First();
            missionId = mission.mission.missionId;
            Gear.Contexts.Contexts.command.CreateEntity().AddStartMissionCommand(missionId, survivor.survivor.survivorId, SurvivorId.Empty, core.gameTime.value);
            mission = core.GetEntityWithMission(missionId);
            Play(10);
            // The game's time skip to the mission's end.
            Gear.Contexts.UI.ReplaceSkipTimeAction(core.gameTime.value + new GameTime(60));
            Play(5);
            View<SkipTimePopupBehaviour>().Skip();
            Play(10);
            Assert.True(mission.isMissionFinished);
            var wood = Wood;
            var experience = survivor.experience.value;
            // The mission item's finish, with the survivors' values before the mission.
            Gear.Contexts.UI.ReplaceFinishMissionInfo(missionId, new TalmeRa.SurvivalCity.Unity.UI.SurvivorMissionInfo[0]);
            action.CreateEntity().AddFinishMissionAction(missionId, core.gameTime.value);
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, finishes());
            Assert.False(survivor.hasOnMission);
            Assert.True(Wood > wood);
            // The finish answer comes after the finish's own tick, which gave the survivor the
            // mission's experience.
            Assert.True(survivor.experience.value > experience);
        }
    }
}

namespace Tests
{
    public class BuyResourcesTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public BuyResourcesTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void ResourcesMissingForABuildingAreRequestedFromTheServerAndMissingGoldLeadsToTheGoldShop()
        {
            StartDay();
            // With wood set to 10, placing the shed and assigning a survivor must open the
            // buy-resources info.
            Core.villageResourcesEntity.ReplaceWood(10);
            VillageBuildingTests.Buy("json/buildings/Building_Shed_01", new Int2(4, 4));
            AssignSurvivor(FirstSurvivor);
            Assert.True(UI.hasBuyResourcesInfo);
            var required = UI.buyResourcesInfo.requiredCurrency.gold;
            var requests = Count(CommandMatcher.RequestResourcesForBuildingCommand);
            var buyResources = View<BuyResourcesUI>();

            // Too little gold: the confirm opens the shop's gold menu.
            Core.playerCurrenciesEntity.ReplaceGold(required - 1);
            buyResources.OnConfirmBuyResourceClick();
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(0, requests());
            Assert.True(UI.isShopMenuWindow);
            Assert.True(UI.hasBuyResourcesInfo);

            // Back from the shop with the gold.
            Core.playerCurrenciesEntity.ReplaceGold(required);
            View<ShopMenuUIBehaviour>().OnCloseClick();
            Play(10);
            buyResources.OnConfirmBuyResourceClick();
            Play(15);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, requests());
            // sent holds the message log lines, and the request must appear there as sent.
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RequestResourcesForBuildingMessage"));
            Assert.Single(Core.GetGroup(CoreMatcher.Construction).GetEntities());
        }
    }
}

namespace Tests
{
    public class KillGoalTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public KillGoalTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheKillGoalChestOfAWonNightIsCollected()
        {
            var core = Gear.Contexts.Contexts.core;
            Tests.DayNightTests.DayNight.StartDay();
            Tests.DayNightTests.DayNight.StartNight();
            // At most 600 frames, stopping early once the night is won; then 30 more frames let
            // the kill goal info appear.
            for (var frame = 0; frame < 600 && !core.isWin; frame++)
            {
                Play(1);
            }
            Play(30);
            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(Gear.Contexts.UI.isKillGoalInfo);
            var collects = Count(CommandMatcher.CollectKillGoalRewardCommand);
            // The chest's bag is the kill goal's reward bag, as many as the level's gold.
            var wood = Wood;

            View<KillGoalProgressUIMenu>().CollectKillGoalReward();
            Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // One collect command, and wood must have grown from the chest.
            Assert.Equal(1, collects());
            Assert.True(Wood > wood);
        }
    }
}
