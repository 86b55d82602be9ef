using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HutongGames.PlayMaker;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.Tutorial;
using UnityEngine;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// The game started by a new player, who has not finished the tutorial: the device holds no
    /// player, so the server's start player and start village are served, and no tutorial steps
    /// are saved. The device's stored data is put back when the game ends.
    /// </summary>
    public class TutorialGame : StoredDeviceGame
    {
        public TutorialGame() : this(null)
        {
        }

        /// <summary>
        /// <paramref name="prepare"/> runs after the device's player is removed, before the start.
        /// </summary>
        protected TutorialGame(Action prepare) : base(() => { Prepare(); prepare?.Invoke(); })
        {
        }

        static void Prepare()
        {
            PlayerPrefs.DeleteKey("TutorialStartup.TutorialStep");
            PlayerPrefs.DeleteKey("TutorialStartup.GuideStep");
            File.Delete(DeviceFile);
        }

        protected override void Ended()
        {
            PlayerPrefs.DeleteKey("TutorialStartup.TutorialStep");
            PlayerPrefs.DeleteKey("TutorialStartup.GuideStep");
        }
    }

    public class TutorialTests : IClassFixture<TutorialGame>
    {
        readonly TutorialGame game;

        public TutorialTests(TutorialGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ANewPlayersTutorialAdvancesThroughItsThreeNightsToItsFinishWhichTheServerKeeps()
        {
            var contexts = UnityContexts.SharedInstance;
            var tutorial = contexts.Tutorial;
            var core = contexts.Contexts.core;
            var meta = contexts.Contexts.meta;
            Assert.Empty(game.Exceptions);
            Assert.True(tutorial.isTutorial);
            Assert.True(tutorial.isTutorialUseFakeResponses);
            Assert.Equal(0, tutorial.tutorialStep.value);
            var lockedConsumables = tutorial.GetGroup(TutorialMatcher.TutorialLockConsumablePurchasable).GetEntities()
                .Select(consumableLock => core.GetEntityWithId(consumableLock.tutorialLockConsumablePurchasable.target)).ToArray();
            Assert.NotEmpty(lockedConsumables);
            Assert.All(lockedConsumables, consumable => Assert.False(consumable.isPurchasable));
            var timeBalanceValues = tutorial.tutorialLockTimeBalanceValues.value;
            Assert.NotSame(timeBalanceValues, meta.timeBalanceValues.value);

            // The new player's village starts in the morning of day 0; the tutorial answers the
            // start of the day itself.
            DayNightTests.DayNight.StartDay();
            Assert.True(core.isDay);
            Assert.Equal(0, core.date.day);

            // The tutorial's graph, as the scene holds it: it is told the startup step and moves
            // the tutorial to its steps.
            var graph = View<TutorialStepBehaviour>(step => step.fsm = step.gameObject.AddComponent<PlayMakerFSM>());
            Assert.Equal(0, graph.tutorialStepStartupViews.Value);

            graph.ChangeTutorialStep((int)TutorialStep.ClickMainBuilding);
            Play(5);
            var mainBuilding = core.GetEntitiesWithBuilding(BuildingClass.MainBuilding).Single();
            var tap = contexts.Input.CreateEntity();
            tap.AddTargetCoreEntity(mainBuilding.id.value);
            tap.isTap = true;
            Play(5);
            Assert.True(mainBuilding.isSelected);
            Assert.Equal((int)TutorialStep.SwipeSurvivor, tutorial.tutorialStep.value);
            Assert.Equal((int)TutorialStep.SwipeSurvivor, FsmVariables.GlobalVariables.GetFsmInt("TutorialInt").Value);

            // The first night is answered by the tutorial itself, and loaded; its waves end on the
            // tutorial's step, and the tutorial gives the night's reward.
            contexts.Action.CreateEntity().isStartNightAction = true;
            Play(30);
            Assert.Equal(TutorialIds.NightId.FirstNight, core.night.id);
            var hud = View<HUDNightUIBehaviour>();
            hud.OnStartNightSpawnClick();
            Play(20);
            var gold = core.playerCurrenciesEntity.gold.amount;
            graph.ChangeTutorialStep(TutorialSteps.SecondNight);
            for (var frame = 0; frame < 300 && !core.isWin; frame++)
            {
                Play(1);
            }
            Play(30);
            Assert.True(core.isWin);
            Assert.False(core.hasNight);
            Assert.Equal(gold + 4, core.playerCurrenciesEntity.gold.amount);

            graph.ChangeTutorialStep((int)TutorialStep.AddRoxy);
            Play(5);
            var roxy = core.GetEntityWithSurvivorTemplate(TutorialIds.TemplateId.Roxy);
            Assert.NotNull(roxy);
            Assert.True(roxy.isSurvivorUnlocked);
            Assert.Equal(2, core.GetGroup(CoreMatcher.Survivor).count);

            // The tutorial's day 1 gives its second night and day 2 its third; each is answered by
            // the tutorial, won by the survivors, and rewarded by the tutorial: the second with
            // flares, the third with an assault weapon.
            var flare = core.GetEntityWithConsumable(ConsumableClass.Flare);
            var flares = flare.consumableAmount.value;
            WinTutorialNight(1, TutorialIds.NightId.SecondNight, hud);
            Assert.Equal(flares + 2, flare.consumableAmount.value);
            WinTutorialNight(2, TutorialIds.NightId.ThirdNight, hud);
            Assert.Contains(core.GetEntitiesWithWeaponTemplate(new TemplateId("json/weapons/Weapon_assault_sirLanchester")), weapon => weapon.hasPlayerWeapon);
            Assert.Empty(game.Exceptions);

            // The third night's continue to the morning of day 3; the tutorial keeps the village it
            // ends with, a day back, and its finish is sent to the server.
            View<FinishNightUIBehaviour>().OnContinueClick();
            Play(10);
            graph.ChangeTutorialStep((int)TutorialStep.FinalVillage);
            Play(5);
            Assert.True(tutorial.hasTutorialFinalVillage);
            Assert.Equal(2, core.date.day);
            var log = new List<string>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
            Application.logMessageReceived += record;
            graph.ChangeTutorialStep(TutorialSteps.RewardPanel);
            Play(5);
            Assert.Contains(log, line => line.StartsWith("Msg: SEND: FinishTutorialMessage"));
            Assert.Empty(game.Exceptions);
            Assert.False(tutorial.isTutorial);
            Assert.True(tutorial.isTutorialFinish);
            Assert.All(lockedConsumables, consumable => Assert.True(consumable.isPurchasable));
            Assert.Same(timeBalanceValues, meta.timeBalanceValues.value);
            Assert.Equal((int)TutorialStep.TutorialFinish, PlayerPrefs.GetInt("TutorialStartup.TutorialStep"));
            Play(5);
            Assert.All(lockedConsumables, consumable => Assert.True(consumable.isPurchasable));
            UnityEngine.Object.Destroy(graph.gameObject);
            UnityEngine.Object.Destroy(hud.gameObject);

            // The next day is the server's: it offers its missions until a day still ahead, and
            // one of them is started.
            var tutorialMissions = core.GetGroup(CoreMatcher.AvailableMission).GetEntities();
            DayNightTests.DayNight.StartDay();
            var missions = core.GetGroup(CoreMatcher.AvailableMission).GetEntities().Except(tutorialMissions).ToArray();
            Assert.Equal(3, missions.Length);
            Assert.All(missions, mission => Assert.True(mission.availableMission.availableUntil > new GameTime(core.date.day, 0)));
            var survivor = core.GetGroup(CoreMatcher.Survivor).GetEntities().First();
            contexts.Contexts.command.CreateEntity().AddStartMissionCommand(missions[0].mission.missionId, survivor.survivor.survivorId, SurvivorId.Empty, core.gameTime.value);
            Play(10);
            Assert.True(survivor.hasOnMission);
            Assert.Contains(log, line => line.StartsWith("Msg: SEND: StartMissionMessage"));

            // From the finish on, the server answers the player's nights with the village's own.
            DayNightTests.DayNight.StartNight();
            Play(10);
            Application.logMessageReceived -= record;
            Assert.Equal(new NightId("json/nights/Night_01"), core.night.id);
            Assert.Empty(game.Exceptions);

            // The next start on this device is a player who finished the tutorial.
            game.Dispose();
            using (var next = new StartedGame())
            {
                Assert.Empty(next.Exceptions);
                Assert.False(tutorial.isTutorial);
                Assert.False(tutorial.isTutorialUseFakeResponses);
                Assert.True(core.hasVillage);
            }
        }

        /// <summary>
        /// The won night's continue to the next morning, the day started, its night started by the
        /// start-night action and the night HUD's spawn, played until won, and the tutorial's
        /// reward granted.
        /// </summary>
        static void WinTutorialNight(int day, NightId night, HUDNightUIBehaviour hud)
        {
            var core = Core;
            View<FinishNightUIBehaviour>().OnContinueClick();
            Play(10);
            Assert.True(core.isMorning);
            DayNightTests.DayNight.StartDay();
            Assert.Equal(day, core.date.day);
            UnityContexts.SharedInstance.Action.CreateEntity().isStartNightAction = true;
            Play(30);
            Assert.Equal(night, core.night.id);
            hud.OnStartNightSpawnClick();
            for (var frame = 0; frame < 600 && !core.isWin; frame++)
            {
                Play(1);
            }
            Assert.True(core.isWin);
            Play(30);
            Assert.False(core.hasNight);
        }
    }

    /// <summary>
    /// The same player with the tutorial's steps saved on the device by an earlier start, which
    /// reached the step that adds Roxy.
    /// </summary>
    public class ResumedTutorialGame : TutorialGame
    {
        public ResumedTutorialGame() : base(() =>
        {
            PlayerPrefs.SetInt("TutorialStartup.TutorialStep", (int)TutorialStep.AddRoxy);
            PlayerPrefs.SetInt("TutorialStartup.GuideStep", 2);
        })
        {
        }
    }

    public class ResumedTutorialTests : IClassFixture<ResumedTutorialGame>
    {
        readonly ResumedTutorialGame game;

        public ResumedTutorialTests(ResumedTutorialGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheTutorialResumesAtTheSavedStepsOnceThePlayersVillageIsLoaded()
        {
            var tutorial = UnityContexts.SharedInstance.Tutorial;
            var core = UnityContexts.SharedInstance.Contexts.core;
            Assert.Empty(game.Exceptions);
            Assert.True(tutorial.isTutorial);
            Assert.Equal((int)TutorialStep.AddRoxy, tutorial.tutorialStep.value);
            Assert.Equal((int)TutorialStep.AddRoxy, tutorial.tutorialStepStartup.value);
            // The replayed step adds Roxy to the loaded village's main building.
            Assert.NotNull(core.GetEntityWithSurvivorTemplate(TutorialIds.TemplateId.Roxy));
            Assert.Equal(2, core.GetGroup(CoreMatcher.Survivor).count);
            Assert.Equal(2, tutorial.guideStep.value);
            Assert.Equal(2, tutorial.guideStepStartup.value);
        }
    }
}
