using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;
using Tests.DayNightTests;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// The game started as the host starts it: the start behaviour signs in through the stand-in
    /// server, loads the balancing data and the player's village, and plays 300 frames.
    /// </summary>
    public class StartedGame : IDisposable
    {
        public readonly List<string> Exceptions = new List<string>();
        readonly GameObject main = new GameObject("Main");

        public StartedGame() : this(StoreReturningPlayer)
        {
        }

        /// <summary>
        /// <paramref name="prepare"/> runs before the start, e.g. to change the device's stored player.
        /// </summary>
        protected StartedGame(Action prepare)
        {
            if (prepare != null)
            {
                prepare();
            }
            Application.logMessageReceived += Log;
            // The first scene's popup manager, as the host creates it.
            var startManager = new GameObject("Start_Manager");
            startManager.AddComponent<PlayMakerFSM>().FsmName = "FSM";
            PlayMakerGlobals.Instance.Variables.GetFsmGameObject("Start_Manager").Value = startManager;
            main.AddComponent<Main>();
            for (var frame = 0; frame < 300; frame++)
            {
                Engine.Step(1f / 30f);
            }
        }

        void Log(string condition, string stackTrace, LogType type)
        {
            if (type == LogType.Exception)
            {
                Exceptions.Add(condition + "\n" + stackTrace);
            }
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(main);
            Application.logMessageReceived -= Log;
            // The next game starts on empty contexts, as after a reload.
            var contexts = UnityContexts.SharedInstance;
            contexts.Contexts.Reset();
            contexts.UI.Reset();
            contexts.Action.Reset();
            contexts.Input.Reset();
            contexts.Tutorial.Reset();
        }
    }

    /// <summary>
    /// A fresh device: its stored data is deleted before the start, and it holds the shipped start
    /// player as a returning player who finished the tutorial.
    /// </summary>
    public class NewPlayerGame : StartedGame
    {
        public NewPlayerGame() : base(() =>
        {
            if (System.IO.Directory.Exists(Application.persistentDataPath))
            {
                System.IO.Directory.Delete(Application.persistentDataPath, true);
            }
            StoreReturningPlayer();
        })
        {
        }
    }

    /// <summary>
    /// A game whose device's stored data <paramref name="prepare"/> changes before the start; the
    /// device's stored data is put back when the game ends.
    /// </summary>
    public class StoredDeviceGame : StartedGame, IDisposable
    {
        protected static readonly string DeviceFile = Path.Combine(Application.persistentDataPath, "GameSparksDevice.json");
        static string storedDevice;

        protected StoredDeviceGame(Action prepare) : base(() =>
        {
            storedDevice = File.Exists(DeviceFile) ? File.ReadAllText(DeviceFile) : null;
            prepare();
        })
        {
        }

        /// <summary>
        /// Runs when the game has ended, before the device's stored data is put back.
        /// </summary>
        protected virtual void Ended()
        {
        }

        void IDisposable.Dispose()
        {
            Dispose();
            Ended();
            if (storedDevice != null)
            {
                File.WriteAllText(DeviceFile, storedDevice);
            }
            else
            {
                File.Delete(DeviceFile);
            }
        }
    }

    /// <summary>
    /// What the tests share: frames played, a view put on a GameObject as the scene holds it, and
    /// the commands counted.
    /// </summary>
    static class Shared
    {
        public static void Play(int frames)
        {
            for (var frame = 0; frame < frames; frame++)
            {
                Engine.Step(1f / 30f);
            }
        }

        /// <summary>
        /// A view on a GameObject under a parent, its views lists made as the scene would hold them
        /// and its fields set before it is enabled.
        /// </summary>
        public static T View<T>(Action<T> set = null) where T : Component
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
            if (set != null)
            {
                set(view);
            }
            gameObject.SetActive(true);
            return view;
        }

        public static CoreContext Core { get { return UnityContexts.SharedInstance.Contexts.core; } }
        public static int Gold { get { return UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.gold.amount; } }
        public static int Wood { get { return UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.wood.amount; } }

        /// <summary>
        /// The device's stored data in a file, holding the shipped start player as a returning
        /// player who finished the tutorial when it holds no player.
        /// </summary>
        public static JObject DeviceWithPlayer(string file)
        {
            var device = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            if (!(device["player"] is JObject))
            {
                var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
                while (dir.GetDirectories("002_*").Length == 0)
                {
                    dir = dir.Parent;
                }
                // Signed in before, under the player's id (the owner of the village served to it,
                // and of what the shipped player names as its own).
                device["userId"] = device["userId"] ?? "returning-player";
                device["authToken"] = device["authToken"] ?? "returning-token";
                var player = JObject.Parse(File.ReadAllText(Path.Combine(dir.GetDirectories("002_*")[0].FullName,
                    "src/Assets/Scripts/Balancing/json/player/Player_Start.json")).Replace("\"json/player/Player_Start\"", device["userId"].ToString(Newtonsoft.Json.Formatting.None)));
                player["tutorialFinished"] = true;
                device["player"] = player;
            }
            return device;
        }

        /// <summary>
        /// Keeps the device's stored player, or stores the shipped start player as a returning
        /// player who finished the tutorial when the device holds none.
        /// </summary>
        public static void StoreReturningPlayer()
        {
            var file = Path.Combine(Application.persistentDataPath, "GameSparksDevice.json");
            var device = DeviceWithPlayer(file);
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(file, device.ToString());
        }

        /// <summary>
        /// Counts the command entities that get a component of the matcher.
        /// </summary>
        public static Func<int> Count(Entitas.IMatcher<CommandEntity> matcher)
        {
            var count = 0;
            UnityContexts.SharedInstance.Contexts.command.GetGroup(matcher).OnEntityAdded += (group, entity, index, component) => count++;
            return () => count;
        }
    }

    public class StartTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public StartTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheStartLoadsThePlayersVillageWithItsMainBuildingAndSurvivor()
        {
            var core = UnityContexts.SharedInstance.Contexts.core;
            Assert.Empty(game.Exceptions);
            Assert.True(core.hasVillage);
            var buildings = core.GetGroup(CoreMatcher.Building).GetEntities();
            Assert.Contains(buildings, building => building.building.buildingClass == BuildingClass.MainBuilding);
            Assert.True(buildings.Length >= 2);
            Assert.Single(core.GetGroup(CoreMatcher.Survivor).GetEntities());
            // The player's settings are loaded and the tracking started after signing in.
            var ui = UnityContexts.SharedInstance.UI;
            Assert.True(ui.hasCurrentLanguage);
            Assert.True(ui.hasTracking);
        }

        [Fact]
        public void QueuedActionsRunOneAfterTheOther()
        {
            var action = UnityContexts.SharedInstance.Action;
            action.CreateEntity().isMuteSoundAction = true;
            action.CreateEntity().isUnmuteSoundAction = true;
            for (var frame = 0; frame < 30; frame++)
            {
                Engine.Step(1f / 30f);
            }

            Assert.Empty(game.Exceptions);
            Assert.False(UnityContexts.SharedInstance.UI.isSoundMuted);
            Assert.Equal(0, action.count);
        }

        [Fact]
        public void APlayersCommandIsSentToTheServer()
        {
            var sent = new List<string>();
            Application.LogCallback log = (condition, stackTrace, type) => sent.Add(condition);
            Application.logMessageReceived += log;
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isStartDayCommand = true;
            Play(30);
            Application.logMessageReceived -= log;

            Assert.Empty(game.Exceptions);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: StartDayMessage"));
        }

        [Fact]
        public void AReloadStartsTheGameAgainWithTheStoredStartConfig()
        {
            var contexts = UnityContexts.SharedInstance;
            // As the account-switch systems ask for it.
            contexts.UI.SetReloadApp(false, false);
            Play(60);

            Assert.Empty(game.Exceptions);
            Assert.False(contexts.UI.hasReloadApp);
            var buildings = contexts.Contexts.core.GetGroup(CoreMatcher.Building).GetEntities();
            Assert.Single(buildings, building => building.building.buildingClass == BuildingClass.MainBuilding);
            Assert.Single(contexts.Contexts.core.GetGroup(CoreMatcher.Survivor).GetEntities());
        }

        [Fact]
        public void TheDebugConsoleDrawsOnEachGUIPassWhileShown()
        {
            Assert.IsType<TalmeRa.SurvivalCity.Unity.Console>(Singletons.Console);
            Singletons.Console.Show(true);
            Play(3);
            Singletons.Console.Show(false);

            Assert.Empty(game.Exceptions);
            Assert.Equal(Matrix4x4.Scale(new Vector3(2.4f, 1.8f, 1f)), GUI.matrix);
        }

        [Fact]
        public void AFacebookConnectWithNobodyLoggedInLeavesThePlayerUnconnected()
        {
            var log = new List<string>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
            Application.logMessageReceived += record;
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isFacebookConnectCommand = true;
            Play(30);
            Application.logMessageReceived -= record;

            Assert.Empty(game.Exceptions);
            Assert.Contains(log, line => line.StartsWith("[Facebook]: Login failed"));
            Assert.False(UnityContexts.SharedInstance.UI.isFacebookConnected);
        }
    }

    public class StartSurvivorSelectionTests : IClassFixture<NewPlayerGame>
    {
        readonly StartedGame game;

        public StartSurvivorSelectionTests(NewPlayerGame game)
        {
            this.game = game;
        }

        [Fact]
        public void APlayerConfigReplacedWhileTheStartSurvivorSelectionIsOpenMakesNoSlotTwice()
        {
            var ui = UnityContexts.SharedInstance.UI;
            var command = UnityContexts.SharedInstance.Contexts.command;
            // A mercenary bought in the shop is a survivor the player can choose at the restart.
            DayNight.StartDay();
            VillageSurvivorTests.BuyMercenary();
            // The night is lost and not restarted, then the game over's restart opens the start
            // survivor selection.
            NightLostTests.LoseTheNight(game).LoseNight();
            Play(60);
            View<RestartUIBehaviour>().OnButtonClicked();
            Play(30);
            var selection = ui.startSurvivorSelectionUIEntity;
            Assert.Single(ui.GetEntitiesWithDroppableElement(selection.id.value));

            // The player's config is replaced, as a reload of the player does, while it is open.
            var player = UnityContexts.SharedInstance.Contexts.meta.loadedPlayerEntity;
            command.CreateEntity().AddReloadPlayerIdCommand(player.playerConfig.value, new LocationConfig());
            Play(10);

            Assert.Empty(game.Exceptions);
            var slots = ui.GetEntitiesWithDroppableElement(selection.id.value);
            Assert.Equal(selection.assignSurvivorInfo.maxAmount, slots.Count);
            var locked = Assert.Single(ui.GetGroup(UIMatcher.LockedDragDroppableInfo).GetEntities());
            Assert.Single(slots, slot => slot.hasDroppableElementValue && slot.droppableElementValue.uiEntityId == locked.id.value);
        }
    }

    public class PlayerSettingsTests
    {
        [Fact]
        public void ALanguageChosenByThePlayerIsReadBackAtTheNextStart()
        {
            using (var first = new NewPlayerGame())
            {
                var localization = View<LocalizationBehaviour>();

                localization.ChangeLanguage("English");
                Play(10);

                Assert.Empty(first.Exceptions);
                UnityEngine.Object.Destroy(localization.gameObject);
            }

            using (var second = new StartedGame())
            {
                Assert.Empty(second.Exceptions);
                Assert.Equal("English", Singletons.PlayerSettingsService.Get(Singletons.LocalizationService.LanguageKey, (string)null));
                Assert.Equal("English", UnityContexts.SharedInstance.UI.currentLanguage.value);
            }
        }

    }

    public class SocialConnectOfferTests
    {
        [Fact]
        public void AFreshDeviceIsOfferedTheSocialConnectOnceAndTheSignInStandInDeclinesIt()
        {
            var log = new List<string>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
            Application.logMessageReceived += record;
            // A fresh device has stored no offer yet (the prefs already read stay in memory).
            PlayerPrefs.DeleteKey("SocialConnectConnectionAskAttemps");
            using (var first = new NewPlayerGame())
            {
                var ui = UnityContexts.SharedInstance.UI;
                Assert.Empty(first.Exceptions);
                Assert.True(ui.isSocialConnectAsked);
                Assert.False(ui.isSocialConnectConnected);
                Assert.Equal(1, ui.socialConnectAttempts.value);
            }
            Assert.Single(log, line => line.StartsWith("[Google Play]: Authentication failed"));

            // The one offer is used up: the next start does not ask again.
            using (var second = new StartedGame())
            {
                Assert.Empty(second.Exceptions);
                Assert.False(UnityContexts.SharedInstance.UI.isSocialConnectAsked);
            }
            Application.logMessageReceived -= record;
            Assert.Single(log, line => line.StartsWith("[Google Play]: Authentication failed"));
        }
    }

    /// <summary>
    /// A returning player of this device whose tutorial is finished (the stand-in server keeps
    /// the device's player in its file; a new one is the game's start player).
    /// </summary>
    public class TutorialFinishedGame : StartedGame
    {
        public TutorialFinishedGame() : base(() =>
        {
            var file = Path.Combine(Application.persistentDataPath, "GameSparksDevice.json");
            var device = DeviceWithPlayer(file);
            device["player"]["tutorialFinished"] = true;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(file, device.ToString());
        })
        {
        }
    }

    public class TutorialFinishedStartTests : IClassFixture<TutorialFinishedGame>
    {
        readonly TutorialFinishedGame game;

        public TutorialFinishedStartTests(TutorialFinishedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void ThePlayersBuildingsKeepTheirUpgradesWhenTheTutorialIsFinished()
        {
            var core = UnityContexts.SharedInstance.Contexts.core;
            Assert.Empty(game.Exceptions);
            var mainBuilding = Assert.Single(core.GetGroup(CoreMatcher.Building).GetEntities(),
                building => building.building.buildingClass == BuildingClass.MainBuilding);
            Assert.True(mainBuilding.hasNextUpgrade);
        }

        [Fact]
        public void TheTutorialGraphsFirstStepsPassWhenNoStepIsSet()
        {
            var tutorial = UnityContexts.SharedInstance.Tutorial;
            Assert.False(tutorial.hasTutorialStep || tutorial.hasGuideStep);
            var graph = View<TutorialStepBehaviour>(step => step.fsm = step.gameObject.AddComponent<PlayMakerFSM>());

            graph.ChangeGuideStep(0);
            graph.ChangeTutorialStep(0);
            Play(2);

            Assert.Empty(game.Exceptions);
            Assert.Equal(0, tutorial.guideStep.value);
            Assert.Equal(0, tutorial.tutorialStep.value);
        }
    }
}
