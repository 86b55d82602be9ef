/*
 * These tests read balancing JSON through the game's own Json deserializer and hand the values to
 * the game's services. They then check the computed results: build experience, night-retry and
 * rush costs. Other tests cover quad-grid lookup, shape distances, flow, integration and light
 * fields, and the statistics reset at a new night. The GameTime tests pin down day rollover,
 * clamping, ordering and ratio arithmetic. Each test builds its own Contexts or services, so no
 * state passes between tests.
 */
using System.Numerics;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game rules read from balancing JSON as the game reads it (Json with its converters),
    /// worked out by the game's own services, and the game-time arithmetic of the day's clock.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// One building template. The test expects the plain string under view.resource to arrive
        /// as the assetPath of the read value, and the repairable object under buildingParts to
        /// arrive as one Repairable component.
        /// </summary>
        const string BuildingJson = @"{
            ""version"": 3,
            ""id"": ""FoodStorage_Level1"",
            ""balanceValues"": {
                ""meta"": {
                    ""buildingClass"": ""FoodStorage"",
                    ""level"": 1,
                    ""cost"": { ""currency"": { ""gold"": 0, ""gem"": 0 }, ""resource"": { ""wood"": 120, ""stone"": 40 } },
                    ""buildDurationSeconds"": 5400,
                    ""health"": 800,
                    ""size"": { ""x"": 2, ""y"": 3 },
                    ""upgradeTemplateId"": ""FoodStorage_Level2"",
                    ""buildingParts"": {
                        ""repairable"": { ""repairDurationSeconds"": 600, ""repairCosts"": { ""resource"": { ""wood"": 30 } } }
                    }
                },
                ""view"": { ""resource"": ""Buildings/FoodStorage"" }
            }
        }";

        [Fact]
        public void BuildExperienceComesFromTheBuildingsBuildTime()
        {
            var building = Json.Deserialize<BuildingBalanceData>(BuildingJson).balanceValues;
            var service = new BuildExperienceService(new BuildExperienceBalanceValues { experiencePerHour = 10f, bonusForEveryFullHour = 4f });

            // 5400 s is 1.5 hours: 1.5 * 10 plus one full-hour bonus of 4.
            Assert.Equal(19f, service.CalculateExperienceForBuildTime(building.meta.buildDurationSeconds), 3);
            Assert.Equal(120, building.meta.cost.resource.wood);
            Assert.Equal(new Int2(2, 3), building.meta.size);
            Assert.Equal("Buildings/FoodStorage", building.view.resource.assetPath);
            // buildingParts holds only the repairable key, so components must hold exactly one
            // element of type Repairable. Assert.Single fails on zero elements or on more than
            // one.
            var repairable = Assert.IsType<Repairable>(Assert.Single(building.meta.buildingParts.components));
            Assert.Equal(600, repairable.repairDurationSeconds);
            Assert.Equal(30, repairable.repairCosts.resource.wood);
        }

        /// <summary>
        /// Only two tiers exist, so the retry index picks a tier directly while it is in range, and
        /// any higher index must fall back to the last one.
        /// </summary>
        [Fact]
        public void NightRestartCostsRiseWithEachRetryAndStayAtTheLastTier()
        {
            var misc = Json.Deserialize<MiscBalanceValues>(@"{ ""nightRestart"": { ""nightRestartCosts"": [
                { ""costs"": { ""currency"": { ""gem"": 5 } } },
                { ""costs"": { ""currency"": { ""gem"": 10 } } } ] } }");
            var defeatService = new DefeatService();

            Assert.Equal(5, defeatService.GetNightRetryCosts(0, misc.nightRestart).currency.gem);
            Assert.Equal(10, defeatService.GetNightRetryCosts(1, misc.nightRestart).currency.gem);
            // Index 7 is far past the two-entry list, yet it yields the last tier's 10 gems rather
            // than failing.
            Assert.Equal(10, defeatService.GetNightRetryCosts(7, misc.nightRestart).currency.gem);
        }

        [Fact]
        public void AnEntityInTheLastRowAndColumnOfTheQuadGridIsFound()
        {
            // A fresh Contexts keeps this entity out of every other test's core context.
            var entity = new Contexts().core.CreateEntity();
            entity.AddId(new CoreEntityId(1));
            // The bounds start at 95 with size 1, close to the edge set by the grid's first
            // argument of 100.
            entity.AddBounds(new Bounds(new Vector2(95, 95), new Vector2(1, 1)));
            var grid = new QuadGridService(100, 10);

            grid.Insert(entity);

            Assert.Contains(entity, grid.Query(entity.bounds.value));
            // Query and Exists are both checked, so each must reach the same edge cell.
            Assert.True(grid.Exists(entity.bounds.value, e => e == entity));
        }

        [Fact]
        public void OverlappingCirclesAndRectsAreNotApart()
        {
            // Centres 1.8 apart with radii 1 and 1: the circles overlap by 0.2.
            var circle = Shape2D.Circle(Vector2.Zero, 1);
            var other = Shape2D.Circle(new Vector2(1.8f, 0), 1);
            // A negative squared distance marks overlap. Only the sign is checked, not the overlap
            // amount.
            Assert.True(Shape2D.GetSquareDistance(circle, other) < 0);

            var rect = Shape2D.Rect(Vector2.Zero, new Vector2(4, 2));
            var inside = Shape2D.Rect(new Vector2(0.5f, 0), new Vector2(1, 1));
            // A rect lying fully inside another reports exactly zero for both distances, not a
            // negative value as the overlapping circles do.
            Assert.Equal(0f, Shape2D.GetDistance(rect, inside));
            Assert.Equal(0f, Shape2D.GetSquareDistance(rect, inside));
        }

        [Fact]
        public void RushCostsStayAtTheFirstTierBelowItAndAreInterpolatedBetweenTiers()
        {
            var misc = Json.Deserialize<MiscBalanceValues>(@"{ ""rushBuildings"": { ""rushBuildingCosts"": [
                { ""timeToFinish"": 60, ""costs"": { ""currency"": { ""gem"": 2 } } },
                { ""timeToFinish"": 120, ""costs"": { ""currency"": { ""gem"": 4 } } },
                { ""timeToFinish"": 180, ""costs"": { ""currency"": { ""gem"": 6 } } } ] } }");
            var meta = new Contexts().meta;
            // The tiers go onto the meta context, which is passed to each cost call.
            meta.SetRushBuildingBalanceValues(misc.rushBuildings);
            var service = new CurrenciesAndResourcesService(null);
            var now = new GameTime(1, 0);

            // The remaining time is end minus now. Here 30 s is below the first tier at 60 s, so
            // it stays at that tier's 2 gems.
            Assert.Equal(2, service.GetRequiredCostForRushBuilding(now + new GameTime(30), now, meta).currency.gem);
            // 90 s lies halfway between 60 s (2 gems) and 120 s (4 gems), giving 3.
            Assert.Equal(3, service.GetRequiredCostForRushBuilding(now + new GameTime(90), now, meta).currency.gem);
            // 150 s lies halfway between 120 s (4 gems) and 180 s (6 gems), giving 5.
            Assert.Equal(5, service.GetRequiredCostForRushBuilding(now + new GameTime(150), now, meta).currency.gem);
        }

        [Fact]
        public void AConstructionStartedLateInTheDayEndsOnTheNextDay()
        {
            var now = new GameTime(4, GameTime.MaxSeconds - 100);
            // Adding 300 s rolls over: 100 s finish day 4, and the other 200 s fall into day 5.
            var buildEnd = now + new GameTime(300);

            Assert.Equal(5, buildEnd.Day);
            Assert.Equal(200, buildEnd.Seconds);
            // The difference in total seconds stays 300 across the day boundary.
            Assert.Equal(300, buildEnd.TotalSeconds - now.TotalSeconds);
            // The remaining time as the update systems clamp it: never below zero.
            Assert.Equal(new GameTime(300), GameTime.Clamp(buildEnd - now, GameTime.Zero, GameTime.MaxValue));
            // Subtracting the later time gives a negative span, which the clamp raises to Zero.
            Assert.Equal(GameTime.Zero, GameTime.Clamp(now - buildEnd, GameTime.Zero, GameTime.MaxValue));
            Assert.True(now < buildEnd);
            // Dividing two GameTimes gives a float ratio: 150 / 300 = 0.5.
            Assert.Equal(0.5f, new GameTime(150) / (buildEnd - now), 3);
        }

        [Fact]
        public void TheClockHeldAtTheEndOfTheDayKeepsItsDay()
        {
            // The evening starts when the clock reads exactly MaxSeconds of the current day.
            var evening = new GameTime(2, GameTime.MaxSeconds);

            // The day and seconds are kept as given, with no rollover to day 3.
            Assert.Equal(2, evening.day);
            Assert.Equal(GameTime.MaxSeconds, evening.seconds);
            // It still equals day 3 at second 0, so equality must compare the point in time rather
            // than the stored fields.
            Assert.Equal(new GameTime(3, 0), evening);
        }

        [Fact]
        public void AUnitInABlockedCellTurnsToTheClosestNeighbourAndAWaveFrontAtItsSourceEnds()
        {
            var flowField = new FlowField(5, 5, 0, 0, 1, 1, true);
            var integrationField = new IntegrationField(3, 3, 0, 0, 1, 1, true);

            // (3.2, 2.2) lies nearest the lower left corner of cell (3, 2), so its closest diagonal is (2, 1).
            Assert.Same(flowField.GetNode(2, 1), flowField.TryGetClosestNeighbourNode(new Vector2(3.2f, 2.2f)));
            // Start and end are both (1, 1), a front of zero length at its source, and that source
            // node must be marked blocked.
            integrationField.MarkBlockedWaveFront(new Vector2(1, 1), new Vector2(1, 1));
            Assert.True(integrationField.GetNode(1, 1).WaveFrontBlocked);
        }

        [Fact]
        public void ALightWhoseAreaBeginsInTheBorderBandLightsItsCellsInsideTheField()
        {
            // A 10 x 10 field with a border of 2: cells 2 to 7 take light. The box of a light of
            // radius 1 at (2, 2) runs from cell 1, inside the border band, to cell 3.
            var lightField = new LightField(new Int2(10, 10), Vector2.Zero, Vector2.One, 0, 2);

            lightField.IncreaseLightArea(new Vector2(2, 2), 1, new CoreEntityId(1), 1);

            // Both lit cells lie inside the border, although the light's box reaches into the band
            // at cell 1.
            Assert.True(lightField.GetNode(2, 2).IsLight);
            Assert.True(lightField.GetNode(3, 2).IsLight);
        }

        [Fact]
        public void ANewNightStartsWithoutTheLastNightsDestroyedBuildings()
        {
            var contexts = new Contexts();
            var statisticsService = new StatisticsService(contexts.statistics);
            var statistics = new TalmeRa.SurvivalCity.SVShared.Statistics.StatisticsFeatures(contexts.statistics, contexts.core, contexts.command, contexts.meta, statisticsService);
            // Initialize runs before anything is recorded or executed.
            statistics.Initialize();
            statisticsService.RecordBuildingDestroyed(new BuildingId(1), new TemplateId("json/buildings/Building_Shed_01"));

            // Setting a night is what the next Execute reacts to.
            contexts.core.SetNight(new NightId("json/nights/Night_01"));
            statistics.Execute();

            // A count of zero means the building destroyed before the night no longer appears.
            Assert.Equal(0, contexts.statistics.GetGroup(StatisticsMatcher.BuildingDestroyed).count);
        }
    }
}
