using System;
using System.Collections.Generic;
using System.Linq;
using Vector2 = System.Numerics.Vector2;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// The village acts of a new player's game, each done as its view or input system does it. What
    /// they share: the contexts, the messages sent (from the log), the day, and the acts' targets.
    /// </summary>
    public abstract class VillageActs : IDisposable
    {
        protected readonly StartedGame game;
        protected readonly List<string> sent = new List<string>();

        protected VillageActs(StartedGame game)
        {
            this.game = game;
            Application.logMessageReceived += Log;
        }

        void Log(string condition, string stackTrace, LogType type)
        {
            sent.Add(condition);
        }

        public void Dispose()
        {
            Application.logMessageReceived -= Log;
        }

        protected static UIContext UI => UnityContexts.SharedInstance.UI;
        protected static CommandContext Command => UnityContexts.SharedInstance.Contexts.command;
        protected static ActionContext Action => UnityContexts.SharedInstance.Action;
        protected static int Food => Core.villageResourcesEntity.food.amount;

        /// <summary>
        /// The day, whose game time runs the timed work: the day preparation screen's start button,
        /// then its proceed button with the server's start-day answer that it shows.
        /// </summary>
        protected static void StartDay()
        {
            if (Core.isDay)
            {
                return;
            }
            var dayPreparation = new GameObject("DayPreparation").AddComponent<DayPreparationUIBehaviour>();
            dayPreparation.OnStartDayClick();
            Play(10);
            dayPreparation.OnProceedClick();
            Play(5);
            Assert.True(Core.isDay);
        }

        /// <summary>
        /// The time skip popup's watch-ad button: with no ad to show it skips as if one was watched.
        /// </summary>
        protected static void SkipTime()
        {
            Command.CreateEntity().AddSkipTimeByAdCommand(Core.gameTime.value);
            Play(10);
        }

        /// <summary>
        /// The assign dialog: the survivor dropped onto its first slot, then its assign button.
        /// </summary>
        protected static void AssignSurvivor(SurvivorId survivorId)
        {
            UI.GetGroup(UIMatcher.AssignedSurvivorInfo).GetEntities().First().ReplaceAssignedSurvivorInfo(survivorId);
            Action.CreateEntity().isConfirmAssignSurvivorAction = true;
            Play(10);
        }

        protected static SurvivorId FirstSurvivor => Core.GetGroup(CoreMatcher.Survivor).GetEntities().First().survivor.survivorId;

        protected static CoreEntity Building(BuildingClass buildingClass)
        {
            return Core.GetGroup(CoreMatcher.Building).GetEntities().First(building => building.building.buildingClass == buildingClass);
        }

        /// <summary>The level that the record of the building's template gives.</summary>
        protected static int RecordLevel(CoreEntity building)
        {
            return UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingBalanceValues(building.buildingTemplate.templateId).buildingBalanceValues.value.meta.level;
        }

        /// <summary>Where the drag of a lifted building puts it: the centre of its footprint at a cell.</summary>
        protected static void DragTo(CoreEntity building, Int2 cell)
        {
            var transform = building.transform.value;
            transform.Position = new Vector2(cell.x + building.gridSize.value.x * 0.5f, cell.y + building.gridSize.value.y * 0.5f);
            building.ReplaceTransform(transform);
        }

        /// <summary>
        /// A finger put on the board in a cell, as the input layer hands a touch on: its start
        /// targets what lies under it.
        /// </summary>
        protected static InputEntity Touch(Int2 cell)
        {
            var finger = UnityContexts.SharedInstance.Input.CreateEntity();
            var position = new Vector2(cell.x + 0.5f, cell.y + 0.5f);
            finger.AddGameBoardTouchStart(position, 0);
            finger.AddGameBoardTouch(0, position, 0);
            Play(2);
            return finger;
        }

        /// <summary>The finger moved on the board to a cell.</summary>
        protected static void Move(InputEntity finger, Int2 cell)
        {
            var position = new Vector2(cell.x + 0.5f, cell.y + 0.5f);
            finger.ReplaceGameBoardTouchDrag(position - finger.gameBoardTouch.gameboardPosition, 0.1f);
            finger.ReplaceGameBoardTouch(0, position, 0);
            Play(5);
        }

        /// <summary>The finger lifted off the board, after a tap or else a drag.</summary>
        protected static void Release(InputEntity finger, bool tap = false)
        {
            finger.isTap = tap;
            finger.AddGameBoardTouchEnd(finger.gameBoardTouch.gameboardPosition, 0);
            Play(10);
            finger.Destroy();
        }
    }

    /// <summary>
    /// Placing buildings: lifting, moving and rotating.
    /// </summary>
    public class VillageTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void ABuildingIsLiftedMovedAndRotatedAndNotDroppedOntoAnother()
        {
            StartDay();
            var shed = Building(BuildingClass.Shed);
            var mainBuilding = Building(BuildingClass.MainBuilding);
            var cell = shed.gridPosition.value;

            // A tap selects the shed; a finger dragged on the selected shed lifts it, the drag
            // moves it, the finger's lift drops it.
            Release(Touch(cell), true);
            Assert.True(shed.isSelected);
            var finger = Touch(cell);
            Move(finger, cell);
            Assert.True(shed.isLifted);
            Move(finger, new Int2(5, 5));
            Release(finger);
            Assert.False(shed.isLifted);
            Assert.Equal(new Int2(5, 5), shed.gridPosition.value);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: MoveBuildingMessage"));

            // Dropped onto the main building it stays lifted, and a tap on nothing deselects it
            // and puts it back where it stood.
            finger = Touch(new Int2(5, 5));
            Move(finger, new Int2(5, 5));
            Move(finger, mainBuilding.gridPosition.value);
            Release(finger);
            Assert.True(shed.isLifted);
            Assert.True(shed.isAtInvalidDropPosition);
            Release(Touch(new Int2(-20, -20)), true);
            Assert.False(shed.isSelected);
            Assert.False(shed.isLifted);
            Assert.False(shed.isAtInvalidDropPosition);
            Assert.Equal(new Int2(5, 5), shed.gridPosition.value);
            Assert.Equal(new Vector2(6, 6), shed.transform.value.Position);

            // The building view's rotate button, shown for the rotatable shed.
            var view = View<BuildingUI>();
            view.Setup(shed.id.value);
            Play(2);
            Assert.True(view.rotatableViews.Value);
            var rotated = shed.isRotated;
            sent.Clear();
            view.OnRotateClick();
            Play(10);
            Assert.NotEqual(rotated, shed.isRotated);
            Assert.False(shed.isLifted);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RotateBuildingMessage"));
            UnityEngine.Object.Destroy(view.gameObject);
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// The survivors' acts.
    /// </summary>
    public class VillageSurvivorTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageSurvivorTests(NewPlayerGame game) : base(game)
        {
        }

        static CoreEntity[] Survivors => Core.GetGroup(CoreMatcher.Survivor).GetEntities();

        /// <summary>
        /// The shop's mercenaries menu, then the buy button of the first mercenary still for hire
        /// and the confirm dialog's purchase button: the server's answer adds the survivor.
        /// </summary>
        internal static void BuyMercenary()
        {
            var shop = View<ShopMenuUIBehaviour>();
            shop.OnShowLootCasesClick();
            Play(10);
            shop.OnShopMenuMercenariesClick();
            Play(10);
            var mercenary = UI.GetGroup(UIMatcher.MercenaryInfo).GetEntities().First(info => info.isMercenaryAvailableInfo);
            Action.CreateEntity().AddPurchaseItemAction(mercenary.id.value, ConfirmPurchaseItemType.Mercenary);
            Play(5);
            Action.CreateEntity().isConfirmPurchaseItemAction = true;
            Play(15);
            shop.OnCloseClick();
            Play(5);
            UnityEngine.Object.Destroy(shop.transform.parent.gameObject);
        }

        [Fact]
        public void TwoSurvivorsSwapTheirSpots()
        {
            StartDay();
            while (Survivors.Count(survivor => survivor.hasStationedInSurvivorSpot) < 2)
            {
                BuyMercenary();
            }
            var first = Survivors.First(survivor => survivor.hasStationedInSurvivorSpot);
            var second = Survivors.Last(survivor => survivor.hasStationedInSurvivorSpot);
            var firstSpot = first.stationedInSurvivorSpot.spotId;
            var secondSpot = second.stationedInSurvivorSpot.spotId;

            // A survivor dropped onto the spot of another.
            Command.CreateEntity().AddSwapSurvivorsCommand(Core.GetEntityWithId(firstSpot).survivorSpot.spotId, Core.GetEntityWithId(secondSpot).survivorSpot.spotId);
            Play(10);
            Assert.Equal(secondSpot, first.stationedInSurvivorSpot.spotId);
            Assert.Equal(firstSpot, second.stationedInSurvivorSpot.spotId);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RearrangeSurvivorsMessage"));
            Assert.Empty(game.Exceptions);
        }

        [Fact]
        public void ASurvivorIsLevelledUpForGoldAndRefusedWithoutIt()
        {
            StartDay();
            var survivor = Survivors.First();
            var gold = Core.playerCurrenciesEntity.gold.amount;
            // The survivor earns the experience of its level by its work: the tree's gather
            // button, the assign dialog, then the gather's finish button.
            var tree = Core.GetGroup(CoreMatcher.GatherableResource).GetEntities().Single();
            Action.CreateEntity().AddGatherResourceAction(tree.id.value);
            Play(10);
            AssignSurvivor(survivor.survivor.survivorId);
            SkipTime();
            Action.CreateEntity().AddFinishGatherResourceAction(tree.id.value);
            Play(10);
            Assert.True(survivor.isUpgradable);

            // The survivor details' upgrade button: refused without the gold, then paid.
            Core.playerCurrenciesEntity.ReplaceGold(0);
            Action.CreateEntity().AddLevelUpSurvivorAction(survivor.id.value);
            Play(10);
            Assert.Equal(1, survivor.level.value);
            Assert.Equal(0, Core.playerCurrenciesEntity.gold.amount);
            Core.playerCurrenciesEntity.ReplaceGold(gold);
            Action.CreateEntity().AddLevelUpSurvivorAction(survivor.id.value);
            Play(10);
            Assert.Equal(2, survivor.level.value);
            Assert.Equal(gold - 1, Core.playerCurrenciesEntity.gold.amount);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: LevelUpSurvivorMessage"));
            Assert.Empty(game.Exceptions);
        }

        [Fact]
        public void ASurvivorOverTheLimitIsRemovedFromTheVillage()
        {
            StartDay();
            // Mercenaries are bought until the village is over its limit and the newest is
            // flagged to be removed.
            while (!UI.isRemoveSurvivorFromVillageAction)
            {
                BuyMercenary();
            }
            var flagged = Survivors.Single(survivor => survivor.isFlaggedToBeRemoved);
            // The one flagged is the newest, a hired mercenary.
            Assert.True(Core.GetEntityWithId(flagged.activeSurvivor.playerTemplate).isMercenaryHired);
            var count = Survivors.Length;

            // The day HUD's remove button.
            var hud = new GameObject("HUD");
            hud.SetActive(false);
            hud.AddComponent<HUDDayUIBehaviour>().OnRemoveSurvivorFromVillageClick();
            Play(10);

            Assert.False(flagged.isEnabled);
            Assert.Equal(count - 1, Survivors.Length);
            Assert.False(UI.isRemoveSurvivorFromVillageAction);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RemoveSurvivorMessage"));
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// Building, upgrading and rushing.
    /// </summary>
    public class VillageBuildingTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageBuildingTests(NewPlayerGame game) : base(game)
        {
        }

        /// <summary>
        /// The build menu item's click, the new building dragged to a free cell, then its confirm
        /// button.
        /// </summary>
        internal static void Buy(string templateId, Int2 cell)
        {
            Action.CreateEntity().AddPurchaseBuildingAction(new TemplateId(templateId));
            Play(10);
            DragTo(Core.GetGroup(CoreMatcher.BuildingPrototype).GetEntities().Single(), cell);
            Play(5);
            Action.CreateEntity().isConfirmPurchaseBuildingAction = true;
            Play(10);
        }

        [Fact]
        public void AShedIsBuiltOverTimeAFenceBoughtInstantlyAndABuildWithoutWoodNotCharged()
        {
            StartDay();
            var wood = Wood;

            Buy("json/buildings/Building_Shed_01", new Int2(4, 4));
            AssignSurvivor(FirstSurvivor);
            var construction = Core.GetGroup(CoreMatcher.Construction).GetEntities().Single();
            var buildingId = construction.construction.buildingId;
            Assert.Equal(wood - 20, Wood);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: BuildBuildingMessage"));
            SkipTime();
            Assert.True(construction.isConstructionFinished);
            // The construction's finish button.
            Action.CreateEntity().AddFinishConstructionAction(construction.id.value, Core.gameTime.value);
            Play(10);
            var built = Core.GetEntityWithBuilding(buildingId);
            Assert.Equal(2, Core.GetGroup(CoreMatcher.Building).GetEntities().Count(building => building.building.buildingClass == BuildingClass.Shed));
            Assert.Equal(new TemplateId("json/buildings/Building_Shed_01"), built.buildingTemplate.templateId);
            Assert.Equal(RecordLevel(built), built.level.value);

            Buy("json/buildings/Building_Fence_01", new Int2(4, 8));
            Assert.Equal(wood - 25, Wood);
            Assert.Single(Core.GetGroup(CoreMatcher.Building).GetEntities(), building => building.building.buildingClass == BuildingClass.Fence);

            // Spent elsewhere down to 10 wood, and given back after.
            var left = Wood;
            Core.villageResourcesEntity.ReplaceWood(10);
            Buy("json/buildings/Building_Shed_01", new Int2(8, 4));
            AssignSurvivor(FirstSurvivor);
            Assert.Equal(10, Wood);
            Assert.True(UI.hasPurchaseBuildingInfo);
            Assert.Empty(Core.GetGroup(CoreMatcher.Construction).GetEntities());
            // The player leaves the buy-resources dialog and the new building.
            Action.CreateEntity().isCancelBuyResourcesAction = true;
            Action.CreateEntity().isCancelPurchaseBuildingAction = true;
            Play(10);
            Assert.Empty(Core.GetGroup(CoreMatcher.BuildingPrototype).GetEntities());
            Core.villageResourcesEntity.ReplaceWood(left);
            Assert.Empty(game.Exceptions);
        }

        [Fact]
        public void TheMainBuildingIsUpgradedInstantlyTheShedOverTimeAndANewShedRushed()
        {
            StartDay();
            var wood = Wood;
            var mainBuilding = Building(BuildingClass.MainBuilding);
            var shed = Core.GetEntityWithBuilding(new BuildingId(2));

            // The building view's upgrade button, then the upgrade popup's confirm button.
            Action.CreateEntity().AddUpgradeBuildingAction(mainBuilding.id.value);
            Play(10);
            Action.CreateEntity().isConfirmUpgradeBuildingAction = true;
            Play(10);
            Assert.Equal(new TemplateId("json/buildings/Building_MainBuilding_02"), mainBuilding.buildingTemplate.templateId);
            Assert.Equal(RecordLevel(mainBuilding), mainBuilding.level.value);
            Assert.Equal(wood - 10, Wood);

            Action.CreateEntity().AddUpgradeBuildingAction(shed.id.value);
            Play(10);
            Action.CreateEntity().isConfirmUpgradeBuildingAction = true;
            Play(10);
            AssignSurvivor(FirstSurvivor);
            Assert.True(shed.hasUpgrade);
            Assert.Equal(wood - 20, Wood);
            SkipTime();
            Assert.True(shed.isUpgradeFinished);
            // The upgrade's finish button.
            Action.CreateEntity().AddFinishBuildingUpgradeAction(shed.id.value, Core.gameTime.value);
            Play(10);
            Assert.Equal(new TemplateId("json/buildings/Building_Shed_02"), shed.buildingTemplate.templateId);
            Assert.Equal(RecordLevel(shed), shed.level.value);

            var gems = Core.playerCurrenciesEntity.gem.amount;
            Buy("json/buildings/Building_Shed_01", new Int2(4, 12));
            AssignSurvivor(FirstSurvivor);
            var construction = Core.GetGroup(CoreMatcher.Construction).GetEntities().Single();
            // The construction's rush button, then the rush dialog's confirm button.
            Action.CreateEntity().AddRushBuildingAction(construction.id.value);
            Play(10);
            Action.CreateEntity().isConfirmRushBuildingAction = true;
            Play(10);
            Assert.Equal(gems - 1, Core.playerCurrenciesEntity.gem.amount);
            Assert.Empty(Core.GetGroup(CoreMatcher.Construction).GetEntities());
            Assert.Empty(game.Exceptions);
        }
    }

    public class VillageRushTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageRushTests(NewPlayerGame game) : base(game)
        {
        }

        /// <summary>
        /// The rush dialog left open while the construction runs out and is finished: its confirm
        /// then charges nothing.
        /// </summary>
        [Fact]
        public void ARushConfirmedAfterTheConstructionFinishedIsNotCharged()
        {
            StartDay();
            VillageBuildingTests.Buy("json/buildings/Building_Shed_01", new Int2(4, 4));
            AssignSurvivor(FirstSurvivor);
            var construction = Core.GetGroup(CoreMatcher.Construction).GetEntities().Single();
            Action.CreateEntity().AddRushBuildingAction(construction.id.value);
            Play(10);
            SkipTime();
            Action.CreateEntity().AddFinishConstructionAction(construction.id.value, Core.gameTime.value);
            Play(10);
            var gems = Core.playerCurrenciesEntity.gem.amount;
            Action.CreateEntity().isConfirmRushBuildingAction = true;
            Play(10);
            Assert.Equal(gems, Core.playerCurrenciesEntity.gem.amount);
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// Ruins: a destroyed repairable building is repaired, the village's ruins repaired at once, or
    /// a ruin destroyed for its income.
    /// </summary>
    public class VillageRuinTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageRuinTests(NewPlayerGame game) : base(game)
        {
        }

        internal static readonly BuildingId ShedId = new BuildingId(2);

        /// <summary>
        /// A night whose units wreck the shed, played until it is won, and the next day started:
        /// the shed stands as a ruin.
        /// </summary>
        internal static CoreEntity DestroyShed()
        {
            DayNightTests.DayNight.WinTheNight();
            // The wrecked shed despawns after its despawn ticks, while the end of the night shows.
            for (var frame = 0; frame < 300 && Core.GetEntityWithBuilding(ShedId) != null; frame += 10)
            {
                Play(10);
            }
            Assert.Null(Core.GetEntityWithBuilding(ShedId));
            // The kill goal window that the won night opens is closed, and the night's end left.
            new GameObject("KillGoal").AddComponent<KillGoalProgressUIMenu>().CloseMenu();
            View<FinishNightUIBehaviour>().OnContinueClick();
            Play(10);
            StartDay();
            var ruin = Core.GetEntityWithRuin(ShedId);
            Assert.NotNull(ruin);
            return ruin;
        }

        [Fact]
        public void ADestroyedShedIsRepairedAndDestroyedAgainForItsIncome()
        {
            StartDay();
            var ruin = DestroyShed();
            var wood = Wood;

            // The ruin view's repair button, then the assign dialog.
            var view = View<BuildingRuinUI>();
            view.Setup(ruin.id.value);
            view.OnRepairClicked();
            Play(10);
            AssignSurvivor(FirstSurvivor);
            Assert.Equal(wood - 5, Wood);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RepairBuildingMessage"));
            var repair = Core.GetEntityWithConstruction(ShedId);
            SkipTime();
            Assert.True(repair.isConstructionFinished);
            // The repair's finish button.
            Action.CreateEntity().AddFinishConstructionAction(repair.id.value, Core.gameTime.value);
            Play(10);
            Assert.False(Core.GetEntityWithBuilding(ShedId).isDead);
            Assert.Null(Core.GetEntityWithRuin(ShedId));

            ruin = DestroyShed();
            wood = Wood;
            // The ruin view's destroy button, then the destroy dialog's confirm button.
            view = View<BuildingRuinUI>();
            view.Setup(ruin.id.value);
            view.OnDestroyClick();
            Play(10);
            Assert.True(UI.isDestroyRuinUI);
            Assert.Equal(2, UI.incomeForBuildingInfo.value.resource.wood);
            var dialog = new GameObject("DestroyRuin");
            dialog.SetActive(false);
            dialog.AddComponent<DestroyRuinUI>().OnConfirmDestroyRuinClick();
            Play(10);
            Assert.Null(Core.GetEntityWithRuin(ShedId));
            Assert.Equal(wood + 2, Wood);
            Assert.False(UI.isDestroyRuinUI);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: DestroyRuinMessage"));
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// The village repaired at once after a lost night, on a game of its own as it rebuilds every
    /// ruin.
    /// </summary>
    public class VillageRepairTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageRepairTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void TheVillageIsRepairedWithItsRuins()
        {
            StartDay();
            VillageRuinTests.DestroyShed();
            // A lost night leaves the village needing repair.
            Core.villageEntity.isNeedRepair = true;
            Play(5);
            Assert.True(UI.isRepairVillageUI);

            // The repair village screen's button.
            new GameObject("RepairVillage").AddComponent<RepairVillageUIBehaviour>().RepairVillage();
            Play(10);
            var shed = Core.GetEntityWithBuilding(VillageRuinTests.ShedId);
            Assert.False(shed.isDead);
            Assert.Equal(new TemplateId("json/buildings/Building_Shed_01"), shed.buildingTemplate.templateId);
            Assert.Equal(RecordLevel(shed), shed.level.value);
            Assert.Null(Core.GetEntityWithRuin(VillageRuinTests.ShedId));
            Assert.False(Core.villageEntity.isNeedRepair);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RepairVillageMessage"));
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// Gathering resources with a survivor, and harvesting a plant.
    /// </summary>
    public class VillageGatherTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillageGatherTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void ASurvivorGathersWoodFromATreeAndAPlantIsHarvested()
        {
            StartDay();
            var wood = Wood;
            var food = Food;
            var tree = Core.GetGroup(CoreMatcher.GatherableResource).GetEntities().Single();

            // The tree's gather button, then the assign dialog.
            Action.CreateEntity().AddGatherResourceAction(tree.id.value);
            Play(10);
            AssignSurvivor(FirstSurvivor);
            Assert.True(tree.hasBeingGathered);
            Assert.Equal(FirstSurvivor, tree.assignedSurvivor.survivorId);
            SkipTime();
            Assert.True(tree.isGatherResourceFinished);
            // The gather's finish button.
            Action.CreateEntity().AddFinishGatherResourceAction(tree.id.value);
            Play(10);
            Assert.Equal(wood + 10, Wood);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: FinishGatherBuildingMessage"));

            var plant = Core.GetGroup(CoreMatcher.Harvestable).GetEntities().Single();
            Assert.True(plant.isGrowingFinished);
            // The grown plant's collect button.
            Action.CreateEntity().AddHarvestBuildingAction(plant.id.value);
            Play(10);
            Assert.Equal(food + 10, Food);
            Assert.False(plant.isGrowingFinished);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: HarvestBuildingMessage"));
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// A gathering confirmed with no survivor in the dialog's slot (the only one offered was busy)
    /// starts paused, and a new survivor assigned to it resumes it.
    /// </summary>
    public class VillagePausedWorkTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public VillagePausedWorkTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void ANewSurvivorAssignedToAPausedGatheringResumesIt()
        {
            StartDay();
            var wood = Wood;
            var tree = Core.GetGroup(CoreMatcher.GatherableResource).GetEntities().Single();

            Action.CreateEntity().AddGatherResourceAction(tree.id.value);
            Play(10);
            // The assign button with the slot left empty.
            Action.CreateEntity().isConfirmAssignSurvivorAction = true;
            Play(10);
            Assert.True(tree.hasBeingGathered);
            Assert.False(tree.hasAssignedSurvivor);
            Assert.True(tree.isGatherResourcePaused);
            SkipTime();
            Assert.False(tree.isGatherResourceFinished);

            // The paused gather's assign-new-survivor button, then the assign dialog.
            Action.CreateEntity().AddAssignNewSurvivorAction(tree.id.value, PausableActivityType.GatherResource, tree.remainingGatherResourceTime.value);
            Play(10);
            AssignSurvivor(FirstSurvivor);
            Assert.False(tree.isGatherResourcePaused);
            Assert.Equal(FirstSurvivor, tree.assignedSurvivor.survivorId);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: AssignNewSurvivorMessage"));
            Assert.False(tree.isGatherResourceFinished);
            SkipTime();
            Assert.True(tree.isGatherResourceFinished);
            Action.CreateEntity().AddFinishGatherResourceAction(tree.id.value);
            Play(10);
            Assert.Equal(wood + 10, Wood);
            Assert.Empty(game.Exceptions);
        }
    }
}
