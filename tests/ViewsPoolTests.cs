/*
 * Tests share one started game from the class fixture: each puts a view on a GameObject with View,
 * plays frames so the view's lifecycle runs, then checks the game's recorded exceptions. Because
 * the fixture is shared, entities and UI state left by one test stay for the next.
 */
using System.Collections.Generic;
using System.Linq;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using UnityEngine.UI.Extensions;
using Xunit;
using static Tests.Shared;

namespace Tests
{
    /// <summary>
    /// The views that take their items from the pools, the popups that the first scene's popup
    /// manager opens, and the debug window.
    /// </summary>
    public class ViewsPoolTests : IClassFixture<StartedGame>
    {
        readonly StartedGame game;

        public ViewsPoolTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void TheSurvivorDetailsWindowAsksThePoolForItsItemsAndLogsTheMissingPrefab()
        {
            var log = new List<string>();
            Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
            // Recording stays on until after the window is disabled, so messages logged while it
            // is turned off are checked too.
            Application.logMessageReceived += record;
            var window = View<SurvivorDetailsMenuUI>(view =>
            {
                view.objectUiAssetId = "Prefabs/UI/SurvivorDetailsMenuItem";
                view.horizontalScrollSnap = new GameObject("Snap").AddComponent<HorizontalScrollSnap>();
            });
            Play(10);
            window.gameObject.SetActive(false);
            Play(5);
            Application.logMessageReceived -= record;

            // Joining the exceptions into the message shows their text when the assertion fails.
            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            Assert.Contains(log, line => line.StartsWith("Asset SurvivorDetailsMenuItem") && line.Contains("does not exist"));
        }

        [Fact]
        public void AMissionItemsClickOpensTheMissionPopUp()
        {
            // First throws when the loaded village holds no mission entity.
            var mission = Core.GetGroup(CoreMatcher.Mission).GetEntities().First();
            var item = View<MissionMenuItemUI>();
            item.Setup(mission.id.value);
            Play(5);

            item.OnClick();
            Play(5);

            Assert.True(game.Exceptions.Count == 0, string.Join("\n", game.Exceptions));
            // The click is seen through the UI context's start-mission action, which must name the
            // same mission.
            Assert.Equal(mission.mission.missionId, UnityContexts.SharedInstance.UI.startMissionAction.missionId);
        }

        [Fact]
        public void TheDebugWindowOpens()
        {
            View<DebugGUI>().Open();
            Play(3);

            Assert.Empty(game.Exceptions);
        }
    }
}
