using System.Collections.Generic;
using System.Linq;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's start as the host plays it: the start behaviour signs in through the stand-in
    /// server, loads the balancing data and the player's village, and the contexts then hold the
    /// village, its main building and its survivor.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TheStartLoadsThePlayersVillageWithItsMainBuildingAndSurvivor()
        {
            var exceptions = new List<string>();
            Application.LogCallback log = (condition, stackTrace, type) =>
            {
                if (type == LogType.Exception)
                {
                    exceptions.Add(condition);
                }
            };
            Application.logMessageReceived += log;
            var main = new GameObject("Main");
            try
            {
                main.AddComponent<Main>();
                var core = UnityContexts.SharedInstance.Contexts.core;
                var survivors = core.GetGroup(CoreMatcher.Survivor);
                for (var frame = 0; frame < 300 && survivors.count == 0; frame++)
                {
                    Engine.Step(1f / 30f);
                }

                Assert.Empty(exceptions);
                Assert.True(core.hasVillage);
                var buildings = core.GetGroup(CoreMatcher.Building).GetEntities();
                Assert.Contains(buildings, building => building.building.buildingClass == BuildingClass.MainBuilding);
                Assert.True(buildings.Length >= 2);
                Assert.Single(survivors.GetEntities());
            }
            finally
            {
                Object.Destroy(main);
                Application.logMessageReceived -= log;
            }
        }
    }
}
