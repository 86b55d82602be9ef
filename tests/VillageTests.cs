using System;
using System.Collections.Generic;
using System.Linq;
using Vector2 = System.Numerics.Vector2;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The village acts of a started game, each done as its view or input system does it. What they
    /// share: the contexts, frames that record the messages sent (the log), the day, and the acts' targets.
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

        protected static CoreContext Core => UnityContexts.SharedInstance.Contexts.core;
        protected static UIContext UI => UnityContexts.SharedInstance.UI;
        protected static CommandContext Command => UnityContexts.SharedInstance.Contexts.command;

        protected static void Play(int frames)
        {
            for (var frame = 0; frame < frames; frame++)
            {
                Engine.Step(1f / 30f);
            }
        }

        /// <summary>
        /// The day, whose game time runs the timed work: the day preparation screen's proceed button
        /// goes on with the start-day answer it shows, here the start village's.
        /// </summary>
        protected void StartDay()
        {
            if (Core.isDay)
            {
                return;
            }
            Command.CreateEntity().AddProceedWithDayCommand(new StartDayResponse
            {
                dayStartUtcSeconds = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                missions = new MissionConfig[0],
                dayWeatherTemplateId = new TemplateId("json/weathers/Weather_Clear"),
                forecastWeatherTemplateId = new TemplateId("json/weathers/Weather_Clear"),
                nightWeatherTemplateId = new TemplateId("json/weathers/Weather_Clear"),
                seasonTemplateId = new TemplateId("json/seasons/Season_Summer"),
            });
            Play(5);
        }

        protected static CoreEntity Building(BuildingClass buildingClass)
        {
            return Core.GetGroup(CoreMatcher.Building).GetEntities().First(building => building.building.buildingClass == buildingClass);
        }

        /// <summary>Where the drag of a lifted building puts it: the centre of its footprint at a cell.</summary>
        protected static void DragTo(CoreEntity building, Int2 cell)
        {
            var transform = building.transform.value;
            transform.Position = new Vector2(cell.x + building.gridSize.value.x * 0.5f, cell.y + building.gridSize.value.y * 0.5f);
            building.ReplaceTransform(transform);
        }
    }

    /// <summary>
    /// Placing buildings: lifting, moving and rotating.
    /// </summary>
    public class VillageTests : VillageActs, IClassFixture<StartedGame>
    {
        public VillageTests(StartedGame game) : base(game)
        {
        }

        [Fact]
        public void ABuildingIsLiftedMovedAndRotatedAndNotDroppedOntoAnother()
        {
            StartDay();
            var shed = Building(BuildingClass.Shed);
            var mainBuilding = Building(BuildingClass.MainBuilding);

            // Dragging a selected building lifts it, the drag moves it, the touch's end drops it.
            Command.CreateEntity().AddLiftEntityCommand(shed.id.value);
            Play(5);
            Assert.True(shed.isLifted);
            DragTo(shed, new Int2(5, 5));
            Command.CreateEntity().AddTryDropEntityCommand(shed.id.value);
            Play(10);
            Assert.False(shed.isLifted);
            Assert.Equal(new Int2(5, 5), shed.gridPosition.value);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: MoveBuildingMessage"));

            // Dropped onto the main building it stays lifted, and a forced drop (on deselection)
            // puts it back where it stood.
            Command.CreateEntity().AddLiftEntityCommand(shed.id.value);
            Play(5);
            DragTo(shed, mainBuilding.gridPosition.value);
            Command.CreateEntity().AddTryDropEntityCommand(shed.id.value);
            Play(5);
            Assert.True(shed.isLifted);
            Assert.True(shed.isAtInvalidDropPosition);
            Command.CreateEntity().AddDropEntityCommand(shed.id.value);
            Play(5);
            Assert.False(shed.isLifted);
            Assert.False(shed.isAtInvalidDropPosition);
            Assert.Equal(new Int2(5, 5), shed.gridPosition.value);
            Assert.Equal(new Vector2(6, 6), shed.transform.value.Position);

            // The building view's rotate button.
            var rotated = shed.isRotated;
            sent.Clear();
            Command.CreateEntity().AddRotateBuildingCommand(shed.id.value);
            Play(10);
            Assert.NotEqual(rotated, shed.isRotated);
            Assert.False(shed.isLifted);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RotateBuildingMessage"));
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// The survivors' acts.
    /// </summary>
    public class VillageSurvivorTests : VillageActs, IClassFixture<StartedGame>
    {
        public VillageSurvivorTests(StartedGame game) : base(game)
        {
        }

        [Fact]
        public void ASurvivorOverTheLimitIsRemovedFromTheVillage()
        {
            StartDay();
            var survivor = Core.GetGroup(CoreMatcher.Survivor).GetEntities().First();
            // What the limit check raises when a survivor joins a full village.
            Command.CreateEntity().AddSurvivorLimitExceededCommand(survivor.survivor.survivorId);
            Play(5);
            Assert.True(survivor.isFlaggedToBeRemoved);
            Assert.True(UI.isRemoveSurvivorFromVillageAction);

            // The day HUD's remove button.
            var hud = new GameObject("HUD");
            hud.SetActive(false);
            hud.AddComponent<HUDDayUIBehaviour>().OnRemoveSurvivorFromVillageClick();
            Play(10);

            Assert.False(survivor.isEnabled);
            Assert.False(UI.isRemoveSurvivorFromVillageAction);
            Assert.Contains(sent, line => line.StartsWith("Msg: SEND: RemoveSurvivorMessage"));
            Assert.Empty(game.Exceptions);
        }
    }
}
