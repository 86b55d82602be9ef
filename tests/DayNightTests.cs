using System;
using System.Linq;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests.DayNightTests
{
    /// <summary>
    /// What the day's and the night's views do, played through frames.
    /// </summary>
    static class DayNight
    {
        /// <summary>
        /// The morning screen's start-day button, then its proceed with the start-day answer.
        /// </summary>
        public static void StartDay()
        {
            var screen = View<DayPreparationUIBehaviour>();
            screen.OnStartDayClick();
            Play(30);
            Assert.True(UnityContexts.SharedInstance.UI.hasStartDayInfo);
            screen.OnProceedClick();
            Play(30);
        }

        /// <summary>
        /// The night preparation screen's start button, then the night HUD's start of the spawn.
        /// </summary>
        public static void StartNight()
        {
            View<HUDDayUIBehaviour>().OnStartNightClick();
            Play(10);
            View<NightPreparationUIBehaviour>(screen =>
            {
                screen.assignableSurvivors = new NightPreparationAssignableSurvivorSetup[0];
            }).OnStartNightClick();
            Play(30);
            Assert.True(Core.hasNight);
            View<HUDNightUIBehaviour>().OnStartNightSpawnClick();
        }

        /// <summary>
        /// The night started and played until it is won, and the server's answer to its result.
        /// </summary>
        public static void WinTheNight()
        {
            StartNight();
            for (var frame = 0; frame < 600 && !Core.isWin; frame++)
            {
                Play(1);
            }
            Assert.True(Core.isWin);
            Play(30);
        }
    }

    public class DayTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public DayTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheStartDayButtonLeadsToTheDay()
        {
            var core = Core;
            Assert.True(core.isMorning);
            Assert.False(core.hasGameTime);

            DayNight.StartDay();

            Assert.Empty(game.Exceptions);
            Assert.True(core.isDay);
            Assert.False(core.isMorning);
            // The day's clock runs from the day's start.
            Assert.True(core.hasGameTime);
            Assert.Equal(core.date.day, core.gameTime.value.Day);
        }
    }

    public class SecondDayTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public SecondDayTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheMorningAfterAWonNightStartsTheSecondDayWithItsMissions()
        {
            var core = Core;
            DayNight.StartDay();
            var firstDayMissions = core.GetGroup(CoreMatcher.Mission).GetEntities().Select(mission => mission.mission.missionId).ToArray();
            DayNight.WinTheNight();
            View<FinishNightUIBehaviour>().OnContinueClick();
            Play(10);
            Assert.True(core.isMorning);
            Assert.False(core.hasGameTime);

            DayNight.StartDay();

            Assert.Empty(game.Exceptions);
            Assert.True(core.isDay);
            Assert.True(core.hasGameTime);
            Assert.Equal(core.date.day, core.gameTime.value.Day);
            // The second day's answer offers missions of its own beside those of the first.
            var missions = core.GetGroup(CoreMatcher.Mission).GetEntities().Select(mission => mission.mission.missionId).ToArray();
            Assert.NotEmpty(missions.Except(firstDayMissions));
        }
    }

    public class TimebarIconTests : VillageActs, IClassFixture<NewPlayerGame>
    {
        public TimebarIconTests(NewPlayerGame game) : base(game)
        {
        }

        [Fact]
        public void ATapOnTheTimebarIconOfAnEndedConstructionLeavesTheClockRunningIntoTheNextDay()
        {
            var core = Core;
            DayNight.StartDay();
            // A shed from the build menu, placed, confirmed and assigned; its build ended by the
            // time skip and not collected.
            VillageBuildingTests.Buy("json/buildings/Building_Shed_01", new Int2(4, 4));
            AssignSurvivor(FirstSurvivor);
            var construction = core.GetGroup(CoreMatcher.Construction).GetEntities().Single();
            SkipTime();
            Assert.True(construction.isConstructionFinished);

            // The timebar's icon of the construction, tapped.
            var icon = View<TimebarConstructionIconUI>();
            icon.Setup(construction.id.value);
            var time = core.gameTime.value;
            icon.SkipToThisTime();
            Play(10);

            Assert.Empty(game.Exceptions);
            Assert.False(UI.hasSkipTimeAction);
            Assert.False(core.isFreezeTime);
            Assert.True(core.gameTime.value >= time);

            // The night, and the next day runs its clock from its start.
            var day = core.date.day;
            DayNight.WinTheNight();
            View<FinishNightUIBehaviour>().OnContinueClick();
            Play(10);
            DayNight.StartDay();

            Assert.Empty(game.Exceptions);
            Assert.Equal(day + 1, core.date.day);
            Assert.True(core.hasGameTime);
            Assert.Equal(core.date.day, core.gameTime.value.Day);
        }
    }

    public class TimeSkipTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public TimeSkipTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ATimeSkipMovesTheClockForGoldIsRefusedWithoutItAndTheAdPathSkipsWithoutAnAd()
        {
            var core = Core;
            var ui = UnityContexts.SharedInstance.UI;
            DayNight.StartDay();
            var popup = View<SkipTimePopupBehaviour>();

            var gold = Gold;
            var start = core.date.startUtcSeconds;
            ui.ReplaceSkipTimeAction(core.gameTime.value + new GameTime(600));
            Play(5);
            popup.Skip();
            Play(5);

            Assert.Empty(game.Exceptions);
            Assert.Equal(gold - 1, Gold);
            Assert.InRange(start - core.date.startUtcSeconds, 595, 600);

            // Without the gold the skip is refused: the clock stays and nothing is paid.
            Singletons.CurrenciesAndResourcesService.Subtract(new CurrencyConfig { gold = Gold });
            start = core.date.startUtcSeconds;
            ui.ReplaceSkipTimeAction(core.gameTime.value + new GameTime(600));
            Play(5);
            popup.Skip();
            Play(5);

            Assert.Empty(game.Exceptions);
            Assert.Equal(start, core.date.startUtcSeconds);
            Assert.Equal(0, Gold);
            Assert.False(ui.hasSkipTimeAction);

            // The ad path: no ad is ever filled, and the game then grants the ad's skip itself.
            ui.ReplaceSkipTimeAction(core.gameTime.value + new GameTime(600));
            Play(5);
            popup.WatchAd();
            Play(5);

            Assert.Empty(game.Exceptions);
            Assert.Equal(UnityContexts.SharedInstance.Contexts.meta.timeBalanceValues.value.adTimeSkipAmountInSeconds, start - core.date.startUtcSeconds);
            Assert.Equal(0, Gold);
        }
    }

    public class NightWonTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public NightWonTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ANightsWavesWalkToTheVillageAndAreShotUntilTheNightIsWon()
        {
            var core = Core;
            var statistics = UnityContexts.SharedInstance.Contexts.statistics;
            DayNight.StartDay();
            var mainBuilding = core.GetEntitiesWithBuilding(BuildingClass.MainBuilding).Single();
            var village = mainBuilding.transform.value.Position;
            var health = mainBuilding.health.value;

            DayNight.StartNight();
            Play(10);
            var unit = core.GetGroup(CoreMatcher.Unit).GetEntities().First();
            var spawnDistance = (unit.transform.value.Position - village).Length();
            var killed = 0;
            core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Dead)).OnEntityAdded += (group, entity, index, component) => killed++;
            var closest = spawnDistance;
            for (var frame = 0; frame < 600 && !core.isWin; frame++)
            {
                Play(1);
                if (unit.hasTransform)
                {
                    closest = Math.Min(closest, (unit.transform.value.Position - village).Length());
                }
            }

            Assert.Empty(game.Exceptions);
            // The units spawn outside the village's light and walk up to it.
            Assert.True(spawnDistance > 6f, "spawned at " + spawnDistance);
            Assert.True(closest < 4f, "came no closer than " + closest);
            Assert.True(mainBuilding.health.value < health);
            Assert.True(core.isWin);
            Assert.Equal(2, killed);
            var result = statistics.GetGroup(StatisticsMatcher.NightResult).GetSingleEntity().nightResult;
            Assert.True(result.won);
            Assert.Equal(2, result.killedUnits);

            // The result goes to the server, whose reward answer the end-of-night screen shows;
            // going on from it leads to the next morning.
            var day = core.date.day;
            var screen = View<FinishNightUIBehaviour>();
            Play(30);
            Assert.Empty(game.Exceptions);
            Assert.False(core.hasNight);
            Assert.Equal(2, screen.killedUnitsDuringNightViews.Value);
            Assert.True(screen.isReceivedRewardAndStatisticsViews.Value);
            screen.OnContinueClick();
            Play(10);
            Assert.Empty(game.Exceptions);
            Assert.True(core.isMorning);
            Assert.Equal(day + 1, core.date.day);
        }
    }

    public class UpgradedMainBuildingNightTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public UpgradedMainBuildingNightTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheUpgradedMainBuildingsDefendersAimAtTheUnitsInTheirReachAndWinTheNight()
        {
            var core = Core;
            DayNight.StartDay();
            var mainBuilding = core.GetEntitiesWithBuilding(BuildingClass.MainBuilding).Single();
            // The building view's upgrade button, then the upgrade popup's confirm button.
            var view = View<BuildingUI>();
            view.Setup(mainBuilding.id.value);
            Play(2);
            view.OnUpgradeClick();
            Play(10);
            View<BuildingUpgrade_Popup>().OnConfirmBuildingUpgrade();
            Play(10);
            UnityEngine.Object.Destroy(view.gameObject);
            Assert.Equal(new TemplateId("json/buildings/Building_MainBuilding_02"), mainBuilding.buildingTemplate.templateId);

            // Each frame in which a unit stands within a defender's reach while the defender aims
            // at nothing.
            DayNight.StartNight();
            var defenders = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AttackRange, CoreMatcher.StationedInSurvivorSpot));
            var units = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox).NoneOf(CoreMatcher.Dead));
            var unaimed = 0;
            for (var frame = 0; frame < 600 && !core.isWin; frame++)
            {
                Play(1);
                foreach (var defender in defenders.GetEntities().Where(defender => !defender.hasAimTarget
                    && core.GetEntityWithId(defender.stationedInSurvivorSpot.spotId).survivorSpot.spotId.buildingId == mainBuilding.building.buildingId))
                {
                    var range = defender.attackRange.shape;
                    if (units.GetEntities().Any(unit => Shape2D.GetSquareDistance(unit.hitbox.shape, Shape2D.Point(range.Offset)) < range.Radius * range.Radius))
                    {
                        unaimed++;
                    }
                }
            }
            Assert.True(unaimed <= 3, unaimed + " frames unaimed");
            Assert.True(core.isWin);
            Play(30);
            Assert.Empty(game.Exceptions);
        }
    }

    public class NightRewardTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public NightRewardTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AWonNightGivesItsUnitsExperienceItsLootAndAKillGoalLevelAndRecordsItsUnitsAsDiscovered()
        {
            var core = Core;
            var ui = UnityContexts.SharedInstance.UI;
            var statistics = UnityContexts.SharedInstance.Contexts.statistics;
            DayNight.StartDay();
            var level = core.playerLevel.value;
            var wood = Wood;
            var templates = new System.Collections.Generic.HashSet<TemplateId>();
            var experience = 0;
            var units = core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.UnitTemplate, CoreMatcher.ExperienceOnDeath));
            Entitas.GroupChanged<CoreEntity> entered = (group, entity, index, component) =>
            {
                templates.Add(entity.unitTemplate.value);
                experience += entity.experienceOnDeath.experience;
            };
            units.OnEntityAdded += entered;

            DayNight.WinTheNight();
            units.OnEntityAdded -= entered;

            Assert.Empty(game.Exceptions);
            // Each template that entered the night is recorded once as discovered.
            var discovered = statistics.GetGroup(StatisticsMatcher.DiscoveredUnit).GetEntities().Select(entity => entity.discoveredUnit.value).ToArray();
            Assert.Equal(templates.Count, discovered.Length);
            Assert.Equal(templates, discovered.ToHashSet());
            var result = statistics.GetGroup(StatisticsMatcher.NightResult).GetSingleEntity().nightResult;
            Assert.Equal(templates, result.discoveredUnits.ToHashSet());
            // The killed units' experience goes to the player, who reaches the next level.
            Assert.True(experience > 0);
            Assert.Equal(experience, result.playerExperience);
            Assert.Equal(level + 1, core.playerLevel.value);
            // The night's loot is granted and its kills reach the kill goal's next level.
            Assert.True(Wood > wood);
            Assert.True(ui.killGoalInfoEntity.isKillGoalReachedNextLevel);
            Assert.Equal(0, ui.killGoalInfoEntity.killGoalInitialKillCount.value);
        }
    }

    public class NightLostTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public NightLostTests(NewPlayerGame game)
        {
            this.game = game;
        }

        /// <summary>
        /// A night whose main building falls: the defeat, and the defeat screen that offers the
        /// restart.
        /// </summary>
        internal static DefeatUIBehaviour LoseTheNight(StartedGame game)
        {
            var core = Core;
            if (!core.isDay)
            {
                DayNight.StartDay();
            }
            // Every survivor is kept out of the night, as its slot in the night preparation does,
            // and a main building with little health left falls to the first blows.
            foreach (var survivor in core.GetGroup(CoreMatcher.Survivor).GetEntities())
            {
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSetAvailabilityOfSurvivorForNightCommand(survivor.survivor.survivorId, false);
            }
            var mainBuilding = core.GetEntitiesWithBuilding(BuildingClass.MainBuilding).Single();
            mainBuilding.ReplaceHealth(10f);

            DayNight.StartNight();
            for (var frame = 0; frame < 600 && !core.hasDefeat; frame++)
            {
                Play(1);
            }

            Assert.Empty(game.Exceptions);
            Assert.True(core.isMainBuildingDestroyed);
            Assert.True(core.hasDefeat);
            Assert.False(UnityContexts.SharedInstance.Contexts.statistics.GetGroup(StatisticsMatcher.NightResult).GetSingleEntity().nightResult.won);
            // The defeat offers the night's restart for the cost of its first tier.
            Assert.Equal(UnityContexts.SharedInstance.Contexts.meta.nightRestartBalanceValues.values.nightRestartCosts[0].costs.currency.gem, core.defeat.nightRestartCosts.currency.gem);

            return View<DefeatUIBehaviour>();
        }

        [Fact]
        public void ANightWhoseMainBuildingFallsEndsInTheDefeatAndIsRestartedForItsCost()
        {
            var core = Core;
            var storage = core.villageResourcesEntity.maxWood.amount;
            var defeatScreen = LoseTheNight(game);
            // The fallen main building's storage is taken from the village.
            Assert.True(core.villageResourcesEntity.maxWood.amount < storage);

            // The restart, paid with the defeat's cost, is asked for once the defeat screen has
            // shown a while (the fallen main building has despawned by then): the server's answer
            // brings the village back with the night's start.
            var gems = core.playerCurrenciesEntity.gem.amount;
            var restartCosts = core.defeat.nightRestartCosts.currency.gem;
            Play(120);
            defeatScreen.RestartNight();
            Play(30);

            Assert.Empty(game.Exceptions);
            Assert.Equal(gems - restartCosts, core.playerCurrenciesEntity.gem.amount);
            Assert.False(core.hasDefeat);
            Assert.False(core.isMainBuildingDestroyed);
            Assert.True(core.hasNight);
            Assert.Empty(core.GetGroup(CoreMatcher.Unit).GetEntities());
            var rebuilt = core.GetEntitiesWithBuilding(BuildingClass.MainBuilding).Single();
            Assert.False(rebuilt.isDead);
            Assert.Equal(rebuilt.maxHealth.value, rebuilt.health.value);
            Assert.Single(core.GetGroup(CoreMatcher.Survivor).GetEntities());
            // The rebuilt main building's storage is the village's again.
            Assert.Equal(storage, core.villageResourcesEntity.maxWood.amount);
        }
    }

    public class NightGameOverTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public NightGameOverTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ALostNightThatIsNotRestartedEndsInTheGameOver()
        {
            NightLostTests.LoseTheNight(game).LoseNight();
            Play(60);

            Assert.Empty(game.Exceptions);
            Assert.True(Core.isGameOver);
        }
    }

    public class AutoDefendTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public AutoDefendTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AutoDefendIsSwitchedOnAtNightAndOffWithTheNight()
        {
            var core = Core;
            DayNight.StartDay();
            DayNight.StartNight();
            var view = View<AutoDefendUI>();

            view.ToggleAutoDefend();
            Play(10);

            Assert.Empty(game.Exceptions);
            Assert.True(core.isAutoDefend);
            Assert.True(view.AutoDefendEnabeldViews.Value);
            // The survivor spots are shown while auto-defend is on, and hidden again with it.
            Assert.True(UnityContexts.SharedInstance.UI.isInSurvivorMovementMode);

            for (var frame = 0; frame < 600 && core.hasNight; frame++)
            {
                Play(1);
            }

            Assert.Empty(game.Exceptions);
            Assert.True(core.isWin);
            Assert.False(core.isAutoDefend);
            Play(10);
            Assert.False(UnityContexts.SharedInstance.UI.isInSurvivorMovementMode);
        }
    }

    public class NightConsumableTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public NightConsumableTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void AGrenadeThrownAtNightFromItsSlotHitsTheUnitsWhereItLands()
        {
            var core = Core;
            var statistics = UnityContexts.SharedInstance.Contexts.statistics;
            DayNight.StartDay();
            DayNight.StartNight();
            Play(10);
            var grenade = core.GetEntityWithConsumable(ConsumableClass.Grenade);
            var amount = grenade.consumableAmount.value;
            var unit = core.GetGroup(CoreMatcher.Unit).GetEntities().First();
            var health = unit.health.value;

            // The grenade, selected in its slot, is thrown where the board is tapped: on the unit.
            UnityContexts.SharedInstance.Action.CreateEntity().AddPlaceConsumableAction(ConsumableClass.Grenade, unit.transform.value.Position);
            Play(10);

            Assert.Empty(game.Exceptions);
            Assert.Equal(amount - 1, grenade.consumableAmount.value);
            Assert.True(grenade.hasCurrentCooldown);
            Assert.Single(statistics.GetGroup(StatisticsMatcher.UsedConsumableDuringNight).GetEntities());
            Assert.True(unit.isDead || unit.health.value < health);
        }
    }

    public class WaveDependencyTests
    {
        /// <summary>
        /// A live wave as the delayed spawn turns into one; the night's shipped waves wait on no
        /// wave, so the waves and the waves after their deaths are made in the core context.
        /// </summary>
        static CoreEntity Wave(CoreContext core, int id)
        {
            var wave = core.CreateEntity();
            wave.AddId(new CoreEntityId(id));
            wave.AddWaveSpawn(new WaveId { waveIndex = id });
            return wave;
        }

        /// <summary>
        /// A delayed wave set to spawn after the death of the given wave, as the night's waves
        /// factory makes it.
        /// </summary>
        static CoreEntity WaveAfterDeathOf(CoreContext core, int id, CoreEntity wave)
        {
            var delayed = core.CreateEntity();
            delayed.AddId(new CoreEntityId(id));
            delayed.AddDelayedWaveSpawn(new WaveId { waveIndex = id }, 0);
            delayed.AddDependencyOnWave(wave.id.value);
            delayed.isSpawnAfterDeathOfWave = true;
            return delayed;
        }

        [Fact]
        public void TwoWavesThatDieInTheSameTickFreeTheWavesWaitingForEachOfThem()
        {
            var core = new Contexts().core;
            var system = new RemoveDependencyOnDeadAddedSystem(core);
            var first = Wave(core, 1);
            var second = Wave(core, 2);
            var afterFirst = WaveAfterDeathOf(core, 3, first);
            var afterSecond = WaveAfterDeathOf(core, 4, second);

            first.isDead = true;
            second.isDead = true;
            system.Execute();

            Assert.False(afterFirst.hasDependencyOnWave);
            Assert.False(afterSecond.hasDependencyOnWave);
        }
    }
}
