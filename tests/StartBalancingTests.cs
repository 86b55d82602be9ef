using System.Linq;
using Loxodon.Framework.Bundles;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The balancing data that ships with the game loads through the game's BalanceValuesFactory,
    /// as the start loads it: the start village has its main building, a shed, a tree and a plant,
    /// a survivor with a weapon, a spare weapon, three consumables and a mission, and names the night
    /// it faces.
    /// </summary>
    public class StartBalancingTests
    {
        [Fact]
        public void TheShippedBalancingDataLoadsWithTheStartVillage()
        {
            Singletons.Executor = new CoroutineTaskExecutor();
            Singletons.AssetLoaderService = new AssetLoaderService(new BundleResources(null), Singletons.Executor);
            var result = new BalanceValuesFactory().Create();
            for (var frame = 0; frame < 100 && !result.IsDone; frame++)
            {
                Engine.Step(1f / 30f);
            }

            Assert.True(result.IsDone);
            Assert.Null(result.Exception);
            var balanceValues = result.Result;
            var village = balanceValues.villages.villages.Values.Single().villageConfig;
            var buildings = village.building.buildings.Values.Select(building => balanceValues.buildings.buildings[building.templateId]).ToList();
            Assert.Equal(4, buildings.Count);
            Assert.Single(buildings, building => building.meta.buildingClass == BuildingClass.MainBuilding);
            var survivor = village.survivor.survivors.Values.Single();
            Assert.True(balanceValues.survivors.survivors.ContainsKey(survivor.templateId));
            Assert.True(balanceValues.weapons.weapons.ContainsKey(village.weapon.weapons[survivor.equippedWeaponId].templateId));
            Assert.All(village.consumable.consumables.Values, consumable => Assert.True(balanceValues.consumables.consumables.ContainsKey(consumable.templateId)));
            Assert.Contains(balanceValues.missions.missions, mission => new TemplateId(mission.id) == village.mission.missions.Values.Single().missionTemplateId);
            Assert.False(string.IsNullOrEmpty(village.day.nightInfo.id));
        }
    }
}
