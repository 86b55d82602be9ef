using System;
using System.Linq;
using System.Reflection;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the gear, shop, rewards and world map views do, on a started game.
    /// </summary>
    static class Gear
    {
        public static UnityContexts Contexts { get { return UnityContexts.SharedInstance; } }

        public static void Play(int frames)
        {
            for (var frame = 0; frame < frames; frame++)
            {
                Engine.Step(1f / 30f);
            }
        }

        /// <summary>
        /// A view on a GameObject under a parent, its views lists made as the scene would hold them.
        /// </summary>
        public static T View<T>() where T : Component
        {
            var parent = new GameObject("Parent");
            var gameObject = new GameObject(typeof(T).Name);
            gameObject.transform.SetParent(parent.transform, false);
            gameObject.SetActive(false);
            var view = gameObject.AddComponent<T>();
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(view) == null && field.FieldType.Name.EndsWith("Views") && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                {
                    field.SetValue(view, Activator.CreateInstance(field.FieldType));
                }
            }
            gameObject.SetActive(true);
            return view;
        }

        /// <summary>
        /// Counts the command entities that get a component of the matcher.
        /// </summary>
        public static Func<int> Count(Entitas.IMatcher<CommandEntity> matcher)
        {
            var count = 0;
            Contexts.Contexts.command.GetGroup(matcher).OnEntityAdded += (group, entity, index, component) => count++;
            return () => count;
        }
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
            var weapon = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.EquippedBy)).GetEntities().First();
            var survivorId = weapon.equippedBy.entityId;
            var unequipsSent = Gear.Count(CommandMatcher.UnequipWeaponBackendCommand);

            var barItem = Gear.View<SurvivorDetailsWeaponBarItemUI>();
            var itemEntity = Gear.Contexts.UI.CreateEntity();
            itemEntity.AddSurvivorDetailsWeaponBarItemTarget(weapon.id.value);
            barItem.InitializeListener(itemEntity.id.value, itemEntity);
            barItem.OnClickUnequip();
            Gear.Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.False(weapon.hasEquippedBy);
            Assert.Equal(1, unequipsSent());

            // The survivor details equip the selected weapon on the survivor.
            Gear.Contexts.Action.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(weapon.id.value, survivorId);
            Gear.Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(weapon.hasEquippedBy);
            Assert.Equal(survivorId, weapon.equippedBy.entityId);
        }
    }
}

namespace Tests
{
    public class RewardTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public RewardTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheDailyLoginRewardIsClaimedOnceNotTwice()
        {
            var player = Gear.Contexts.Contexts.core.playerEntity;
            var claimsSent = Gear.Count(CommandMatcher.ClaimDailyLoginRewardCommand);
            Assert.True(player.isOutstandingDailyLoginReward);

            var rewardRow = Gear.View<DailyLoginRewardUI>();
            rewardRow.ClaimReward();
            rewardRow.ClaimReward();
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, claimsSent());
            Assert.False(player.isOutstandingDailyLoginReward);
            Assert.Equal(1, player.dailyLoginNumberOfTimesRewarded.value);
        }
    }

    public class ShopTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public ShopTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ADailyOfferIsBoughtAndItsSlotRedeemed()
        {
            var ui = Gear.Contexts.UI;
            var offer = ui.GetEntityWithDailyOfferSlot(0);
            Assert.NotNull(offer);
            var buysSent = Gear.Count(CommandMatcher.BuyDailyOfferCommand);

            // The offer's buy opens the confirm dialog, whose purchase button confirms.
            Gear.Contexts.Action.CreateEntity().AddPurchaseItemAction(offer.id.value, ConfirmPurchaseItemType.DailyOffer);
            Gear.Play(3);
            Gear.Contexts.Action.CreateEntity().isConfirmPurchaseItemAction = true;
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, buysSent());
            Assert.True(offer.isDailyOfferRedeemed);
        }
    }
}

namespace Tests
{
    public class MapTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public MapTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheMapIsJoinedItsInfoShownAndItsRewardClaimed()
        {
            var meta = Gear.Contexts.Contexts.meta;
            var mapButton = Gear.View<GoToWorldmapUIBehaviour>();
            mapButton.OnClick();
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            var map = meta.GetGroup(MetaMatcher.MapId).GetEntities().Single();

            mapButton.Setup(map.id.value);
            mapButton.OnClick();
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.True(Gear.Contexts.UI.hasWorldmapUI);

            var rewards = Gear.Count(CommandMatcher.RewardResponseCommand);
            mapButton.ClaimMapRewards();
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, rewards());
        }

        [Fact]
        public void AVillageIsVisitedByItsPlayerAndTheWorldMapGoesHome()
        {
            var core = Gear.Contexts.Contexts.core;
            var homeVillage = core.villageEntity;
            var loads = Gear.Count(CommandMatcher.LoadVillageCommand);

            Gear.View<VisitVillageUIBehaviour>().VisitVillage(core.player.playerId.value);
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, loads());
            Assert.NotSame(homeVillage, core.villageEntity);
            Assert.Single(core.GetGroup(CoreMatcher.Survivor).GetEntities());

            Gear.View<WorldmapMenu>().OnGoHomeClicked();
            Gear.Play(10);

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
            var slots = core.GetGroup(CoreMatcher.ConsumableSlot).GetEntities().OrderBy(slot => slot.consumableSlot.value.value).ToArray();
            var movesSent = Gear.Count(CommandMatcher.MoveConsumableInSlotCommand);

            // The gear details' slots take a dragged consumable.
            action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, slots[0].id.value);
            Gear.Play(10);
            action.CreateEntity().AddMoveConsumableInSlotAction(molotov.id.value, slots[1].id.value);
            Gear.Play(10);
            // Into the taken slot: the two swap.
            action.CreateEntity().AddMoveConsumableInSlotAction(grenade.id.value, slots[1].id.value);
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(3, movesSent());
            Assert.Equal(slots[1].id.value, grenade.consumableEquippedInSlot.value);
            Assert.Equal(slots[0].id.value, molotov.consumableEquippedInSlot.value);

            var buysSent = Gear.Count(CommandMatcher.BuyConsumableCommand);
            // The buy dialog as its open and increase actions leave it: nothing in the game raises
            // those actions.
            var dialog = Gear.Contexts.UI.CreateEntity();
            dialog.AddBuyConsumableUI(ConsumableClass.Grenade);
            dialog.ReplaceBuyConsumableAmount(grenade.consumableMaxAmount.value - grenade.consumableAmount.value);
            var buyDialog = Gear.View<BuyConsumableUIBehaviour>();
            buyDialog.consumableClass = ConsumableClass.Grenade;
            buyDialog.OnBuyClick();
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(1, buysSent());
            Assert.Equal(grenade.consumableMaxAmount.value, grenade.consumableAmount.value);

            // Full: the same buy is refused.
            buyDialog.OnBuyClick();
            Gear.Play(10);
            Assert.Equal(1, buysSent());

            var next = Gear.Contexts.Contexts.meta.GetEntityWithConsumableBalanceValues(grenade.consumableTemplate.templateId).consumableBalanceValues.values.upgrade.next;
            action.CreateEntity().AddUpgradeConsumableAction(next);
            Gear.Play(10);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Equal(next, grenade.consumableTemplate.templateId);
        }
    }
}
