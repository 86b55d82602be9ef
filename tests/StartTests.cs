using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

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

        public StartedGame() : this(null)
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
            contexts.Contexts.command.Reset();
            contexts.Contexts.core.Reset();
            contexts.Contexts.meta.Reset();
            contexts.Contexts.statistics.Reset();
            contexts.UI.Reset();
            contexts.Action.Reset();
            contexts.Input.Reset();
            contexts.Tutorial.Reset();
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
            for (var frame = 0; frame < 30; frame++)
            {
                Engine.Step(1f / 30f);
            }
            Application.logMessageReceived -= log;

            Assert.Empty(game.Exceptions);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: StartDayMessage"));
        }

        [Fact]
        public void AFacebookConnectWithNobodyLoggedInLeavesThePlayerUnconnected()
        {
            var log = new List<string>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
            Application.logMessageReceived += record;
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().isFacebookConnectCommand = true;
            for (var frame = 0; frame < 30; frame++)
            {
                Engine.Step(1f / 30f);
            }
            Application.logMessageReceived -= record;

            Assert.Empty(game.Exceptions);
            Assert.Contains(log, line => line.StartsWith("[Facebook]: Login failed"));
            Assert.False(UnityContexts.SharedInstance.UI.isFacebookConnected);
        }
    }
}
