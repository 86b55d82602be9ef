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
            var view = gameObject.AddComponent<T>();
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(view) == null && field.FieldType.Name.EndsWith("Views") && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                {
                    field.SetValue(view, Activator.CreateInstance(field.FieldType));
                }
            }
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

            Assert.Empty(game.Exceptions);
            Assert.False(weapon.hasEquippedBy);
            Assert.Equal(1, unequipsSent());

            // The survivor details equip the selected weapon on the survivor.
            Gear.Contexts.Action.CreateEntity().AddSurvivorDetailsEquipWeaponToSurvivorAction(weapon.id.value, survivorId);
            Gear.Play(5);

            Assert.Empty(game.Exceptions);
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

            Assert.Empty(game.Exceptions);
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

            Assert.Empty(game.Exceptions);
            Assert.Equal(1, buysSent());
            Assert.True(offer.isDailyOfferRedeemed);
        }
    }
}
