/*
 * Builds a serializable VillageConfig snapshot from the entities in a CoreContext.
 * CreateVillageConfig first creates every section with empty dictionaries. A fixed series of
 * private steps then fills each section by reading entity groups and the context's unique
 * components. Each step writes only into the config passed to it, and none of them changes the
 * context. Optional components are written as zero, Empty or GameTime.Zero values, so every config
 * field gets a defined value.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
	public class VillageConfigFactory : IVillageConfigFactory
	{
		public VillageConfigFactory()
		{
		}

		/// <summary>
		/// Expects the context to hold the village, date, weather, season, index and resources
		/// entities, because the steps below read them without null checks. The version is always
		/// written as 0.
		/// </summary>
		public VillageConfig CreateVillageConfig(CoreContext coreContext, VillageId villageId, IUtcTimeService timeService)
		{
			var config = new VillageConfig {
				id = villageId.value,
				version = 0,
				ownerPlayerId = coreContext.village.ownerPlayerId,
				environment = new EnvironmentConfig(),
				day = new DayConfig(),
				building = new BuildingsConfig {
					buildings = new Dictionary<BuildingId, BuildingConfig>()
				},
				weapon = new WeaponsConfig {
					weapons = new Dictionary<WeaponId, WeaponConfig>()
				},
				survivor = new SurvivorsConfig {
					survivors = new Dictionary<SurvivorId, SurvivorConfig>()
				},
				consumable = new ConsumablesConfig {
					consumables = new Dictionary<ConsumableClass, ConsumableConfig>()
				},
				resource = new ResourceConfig(),
				totalStorage = new ResourceConfig(),
				mission = new MissionsConfig {
					missions = new Dictionary<MissionId, MissionConfig>()
				}
			};

			// The building step and the construction step both fill config.building.buildings. A
			// building and a construction must therefore never share a BuildingId, or
			// Dictionary.Add throws an ArgumentException.
			UpdateDayConfig(coreContext, timeService, config);
			AddBuildingsToBuildingConfig(coreContext, config);
			AddConstructionsToBuildingConfig(coreContext, config);
			AddWeaponConfig(coreContext, config);
			AddSurvivorConfig(coreContext, config);
			AddConsumableConfig(coreContext, config);
			AddResourcesConfig(coreContext, config);
			AddTotalStorageConfig(coreContext, config);
			AddMissionConfig(coreContext, config);
			return config;
		}

		private void AddTotalStorageConfig(CoreContext coreContext, VillageConfig config)
		{
		}

		/// <summary>
		/// Each resource with no component on the resources entity is written as 0. For example, a
		/// village with no stone component gets stone = 0.
		/// </summary>
		private void AddResourcesConfig(CoreContext coreContext, VillageConfig config)
		{
			if (coreContext.villageResourcesEntity.hasAmmo)
			{
				config.resource.ammo = coreContext.villageResourcesEntity.ammo.amount;
			}
			else
			{
				config.resource.ammo = 0;
			}

			if (coreContext.villageResourcesEntity.hasWire)
			{
				config.resource.wire = coreContext.villageResourcesEntity.wire.amount;
			}
			else
			{
				config.resource.wire = 0;
			}

			if (coreContext.villageResourcesEntity.hasFood)
			{
				config.resource.food = coreContext.villageResourcesEntity.food.amount;
			}
			else
			{
				config.resource.food = 0;
			}

			if (coreContext.villageResourcesEntity.hasMetal)
			{
				config.resource.metal = coreContext.villageResourcesEntity.metal.amount;
			}
			else
			{
				config.resource.metal = 0;
			}

			if (coreContext.villageResourcesEntity.hasStone)
			{
				config.resource.stone = coreContext.villageResourcesEntity.stone.amount;
			}
			else
			{
				config.resource.stone = 0;
			}

			if (coreContext.villageResourcesEntity.hasWood)
			{
				config.resource.wood = coreContext.villageResourcesEntity.wood.amount;
			}
			else
			{
				config.resource.wood = 0;
			}
		}

		private void AddConsumableConfig(CoreContext coreContext, VillageConfig config)
		{
			// Each consumable entity becomes one entry keyed by its consumable type. A second
			// entity with the same type makes Dictionary.Add throw.
			var consumeableInventory = coreContext.GetGroup(CoreMatcher.Consumable).GetEntities();

			foreach (var consumeable in consumeableInventory)
			{
				// Convert.ToInt32 throws an OverflowException if the amount falls outside the int
				// range.
				var consumableConfig = new ConsumableConfig { amount = Convert.ToInt32(consumeable.consumableAmount.value) };

				config.consumable.consumables.Add(consumeable.consumable.consumableType, consumableConfig);
			}
		}

		private void AddSurvivorConfig(CoreContext coreContext, VillageConfig config)
		{
			// Every survivor entity must point, through activeSurvivor.playerTemplate, to an
			// existing entity that has a survivorTemplate component. Its template id comes from
			// that entity, not from the survivor itself.
			var activeSurvivors = coreContext.GetGroup(CoreMatcher.Survivor).GetEntities();

			foreach (var activeSurvivor in activeSurvivors)
			{
				var playerSurvivor = coreContext.GetEntityWithId(activeSurvivor.activeSurvivor.playerTemplate);

				var survivorConfig = new SurvivorConfig();
				survivorConfig.templateId = playerSurvivor.survivorTemplate.templateId;

				if (activeSurvivor.hasStationedInSurvivorSpot)
				{
					// The stationed component holds the spot's entity id. The spot entity is
					// looked up to turn it into the SurvivorSpotId that is stored in the config.
					var spotEntity = coreContext.GetEntityWithId(activeSurvivor.stationedInSurvivorSpot.spotId);
					survivorConfig.stationedInSpotId = spotEntity.survivorSpot.spotId;
				}
				else
				{
					survivorConfig.stationedInSpotId = SurvivorSpotId.Empty;
				}

				survivorConfig.status = activeSurvivor.survivorStatus.value;

				survivorConfig.level = new LevelConfig();
				survivorConfig.level.level = activeSurvivor.level.value;
				survivorConfig.level.experience = activeSurvivor.experience.value;
				survivorConfig.isAvailableForNight = activeSurvivor.isAvailableForNight;

				config.survivor.survivors.Add(activeSurvivor.survivor.survivorId, survivorConfig);
			}

			// The survivor index and max count come from context-wide components, not from the
			// survivor entities. They are written even when there are no survivors.
			config.survivor.index = coreContext.survivorIndex.value;
			config.survivor.survivorMaxCount = coreContext.survivorMaxCount.value;
		}

		private void AddMissionConfig(CoreContext coreContext, VillageConfig config)
		{
			var missions = coreContext.GetGroup(CoreMatcher.Mission).GetEntities();

			foreach (var mission in missions)
			{
				var missionConfig = new MissionConfig();
				// A mission that is no longer available, or was never available, stores
				// GameTime.Zero as its availableUntil time.
				if (mission.hasAvailableMission)
				{
					missionConfig.availableUntil = mission.availableMission.availableUntil;
				}
				else
				{
					missionConfig.availableUntil = GameTime.Zero;
				}
				missionConfig.missionId = mission.mission.missionId;
				missionConfig.missionTemplateId = mission.mission.missionTemplateId;
				missionConfig.difficulty = mission.mission.difficulty;
				// A mission that isn't running gets zero start and end times and a success chance
				// of 0.
				if (mission.hasActiveMission)
				{
					missionConfig.startTime = mission.activeMission.startTime;
					missionConfig.endTime = mission.activeMission.endTime;
					missionConfig.successChance = mission.activeMission.successChance;
				}
				else
				{
					missionConfig.startTime = GameTime.Zero;
					missionConfig.endTime = GameTime.Zero;
					missionConfig.successChance = 0.0f;
				}

				// The bonus loot list is built from every MissionBonusReward entity in the
				// context. When there are none, bonusLootChances keeps whatever MissionConfig sets
				// it to on creation.
				var bonusRewards = coreContext.GetGroup(CoreMatcher.MissionBonusReward).GetEntities();
				if (bonusRewards.Length  > 0)
				{
					missionConfig.bonusLootChances = new MissionConfig.BonusLootChanceConfig[bonusRewards.Length];
					for (int i = 0; i < bonusRewards.Length; i++)
					{
						missionConfig.bonusLootChances[i] = new MissionConfig.BonusLootChanceConfig{
							chance = bonusRewards[i].missionBonusReward.chance,
							lootIds = bonusRewards[i].missionBonusReward.rewardLootIds,
						};
					}
				}

				// Missions are keyed by missionId, so two mission entities with the same id make
				// Add throw.
				config.mission.missions.Add(mission.mission.missionId, missionConfig);
			}
		}

		private void AddWeaponConfig(CoreContext coreContext, VillageConfig config)
		{
			var weapons = coreContext.GetGroup(CoreMatcher.Weapon).GetEntities();

			foreach (var weapon in weapons)
			{
				var weaponConfig = new WeaponConfig();

				// Every weapon entity must have an equippedBy component. If that id matches no
				// entity, or an entity without a survivor component, the weapon is stored as
				// unequipped with SurvivorId.Empty.
				var equippedBySurvivor = coreContext.GetEntityWithId(weapon.equippedBy.entityId);
				if (equippedBySurvivor != null && equippedBySurvivor.hasSurvivor)
				{
					weaponConfig.equippedBySurvivorId = equippedBySurvivor.survivor.survivorId;
				}
				else
				{
					weaponConfig.equippedBySurvivorId = SurvivorId.Empty;
				}

				weaponConfig.templateId = weapon.survivorWeapon.templateId;

				// The upgrade level of the weapon isn't copied, so WeaponConfig keeps its own
				// default for it.
				config.weapon.weapons.Add(weapon.survivorWeapon.weaponId, weaponConfig);
			}
		}

		private void AddConstructionsToBuildingConfig(CoreContext coreContext, VillageConfig config)
		{
			var constructions = coreContext.GetGroup(CoreMatcher.Construction).GetEntities();

			foreach (var construction in constructions)
			{
				// Buildings still under construction are stored at level 0, not gatherable, with
				// every time except build start and end set to GameTime.Zero. A survivor must be
				// constructing each one, because its survivor id is looked up by the
				// construction's entity id without a null check. The remaining time is cast to
				// int, which drops the fraction: 90.7 seconds becomes 90.
				var buildingConfig = new BuildingConfig
				{
					level = 0,
					templateId = construction.construction.buildingTemplateId,
					position = construction.gridPosition.value,
					locked = construction.isGridLocked,
					health = construction.maxHealth.value,
					rotated = construction.isRotated,
					gatherable = false,
					buildEndTime = construction.construction.buildEndTime,
					buildStartTime = construction.construction.buildStartTime,
					buildFinishTime = GameTime.Zero,
					gatherStartTime = GameTime.Zero,
					gatherEndTime = GameTime.Zero,
					gatherFinishTime = GameTime.Zero,
					lastHarvestedTime = GameTime.Zero,
					upgradeStartTime = GameTime.Zero,
					upgradeEndTime = GameTime.Zero,
					assignedSurvivorId = coreContext.GetEntityWithSurvivorIsConstructing(construction.id.value).survivor.survivorId,
					survivorExperienceForFinishBuilding = construction.survivorExperienceGain.value,
					gatherIncome = new Income(),
					storage = construction.storage.value,
					remainingBuildTimeSeconds = (int)construction.remainingConstructionTime.value.TotalSeconds
				};

				config.building.buildings.Add(construction.construction.buildingId, buildingConfig);
			}
		}

		/// <summary>
		/// A later block can overwrite fields set by an earlier one. assignedSurvivorId and
		/// survivorExperienceForFinishBuilding are reset to their empty values by the upgrade and
		/// repair else branches only when no earlier state has set them.
		/// </summary>
		private void AddBuildingsToBuildingConfig(CoreContext coreContext, VillageConfig config)
		{
			var buildings = coreContext.GetGroup(CoreMatcher.Building).GetEntities();

			foreach (var building in buildings)
			{
				var buildingConfig = new BuildingConfig();

				// A building with no level component is stored at level 0.
				if (building.hasLevel)
				{
					buildingConfig.level = building.level.value;
				}
				else
				{
					buildingConfig.level = 0;
				}

				buildingConfig.templateId = building.buildingTemplate.templateId;
				buildingConfig.position = building.gridPosition.value;
				buildingConfig.locked = building.isGridLocked;
				buildingConfig.health = building.maxHealth.value;
				buildingConfig.rotated = building.isRotated;
				buildingConfig.gatherable = building.isGatherableResource;
				// Finished buildings have no build phase, so all three build times are written as
				// GameTime.Zero.
				buildingConfig.buildEndTime = GameTime.Zero;
				buildingConfig.buildStartTime = GameTime.Zero;
				buildingConfig.buildFinishTime = GameTime.Zero;

				buildingConfig.storage = building.storage.value;

				// The growing state's start time is stored as lastHarvestedTime. When there is no
				// growing state, it is stored as GameTime.Zero.
				if (building.hasGrowingState)
				{
					buildingConfig.lastHarvestedTime = building.growingState.startTime;
				}
				else
				{
					buildingConfig.lastHarvestedTime = GameTime.Zero;
				}

				// A gathering building must also have assignedSurvivor, survivorExperienceGain and
				// remainingGatherResourceTime components, because they are read without checks.
				if (building.hasBeingGathered)
				{
					buildingConfig.gatherStartTime = building.beingGathered.startTime;
					buildingConfig.gatherEndTime = building.beingGathered.endTime;
					buildingConfig.gatherIncome = building.beingGathered.gatherIncome;
					buildingConfig.assignedSurvivorId = building.assignedSurvivor.survivorId;
					buildingConfig.gatherFinishTime = GameTime.Zero;
					buildingConfig.survivorExperienceForFinishBuilding = building.survivorExperienceGain.value;
					buildingConfig.remainingGatherBuildingTimeSeconds = (int)building.remainingGatherResourceTime.value.TotalSeconds;
				}
				else
				{
					buildingConfig.gatherStartTime = GameTime.Zero;
					buildingConfig.gatherEndTime = GameTime.Zero;
					buildingConfig.assignedSurvivorId = SurvivorId.Empty;
					buildingConfig.gatherFinishTime = GameTime.Zero;
					buildingConfig.gatherIncome = new Income();
					buildingConfig.survivorExperienceForFinishBuilding = 0.0f;
					buildingConfig.remainingGatherBuildingTimeSeconds = 0;
				}

				// An upgrading building reads its assigned survivor and experience gain in the
				// same way as a gathering one. If a building has both states, these values
				// overwrite the gathering values.
				if (building.hasUpgrade)
				{
					buildingConfig.upgradeStartTime = building.upgrade.startUpgrade;
					buildingConfig.upgradeEndTime = building.upgrade.endUpgrade;
					buildingConfig.assignedSurvivorId = building.assignedSurvivor.survivorId;
					buildingConfig.survivorExperienceForFinishBuilding = building.survivorExperienceGain.value;
					buildingConfig.remainingUpgradeTimeSeconds = (int)building.remainingUpgradeTime.value.TotalSeconds;
				}
				else
				{
					buildingConfig.upgradeStartTime = GameTime.Zero;
					buildingConfig.upgradeEndTime = GameTime.Zero;
					buildingConfig.remainingUpgradeTimeSeconds = 0;
					// When the building is gathering but not upgrading, this check keeps the
					// survivor and experience that the gathering branch already wrote.
					if (!building.hasBeingGathered)
					{
						buildingConfig.assignedSurvivorId = SurvivorId.Empty;
						buildingConfig.survivorExperienceForFinishBuilding = 0.0f;
					}
				}

				// A repair is only recognised when the building has both a ruin and a construction
				// component. During a repair, the assigned survivor is found through the
				// constructing survivor lookup rather than through assignedSurvivor.
				if (building.hasRuin && building.hasConstruction)
				{
					buildingConfig.repairStartTime = building.construction.buildStartTime;
					buildingConfig.repairEndTime = building.construction.buildEndTime;
					buildingConfig.assignedSurvivorId = coreContext.GetEntityWithSurvivorIsConstructing(building.id.value).survivor.survivorId;
					buildingConfig.survivorExperienceForFinishBuilding = building.survivorExperienceGain.value;
					buildingConfig.remainingRepairTimeSeconds = (int)building.remainingConstructionTime.value.TotalSeconds;
				}
				else
				{
					buildingConfig.repairStartTime = GameTime.Zero;
					buildingConfig.repairEndTime = GameTime.Zero;
					buildingConfig.remainingRepairTimeSeconds = 0;
					if (!building.hasBeingGathered && !building.hasUpgrade)
					{
						buildingConfig.assignedSurvivorId = SurvivorId.Empty;
						buildingConfig.survivorExperienceForFinishBuilding = 0.0f;
					}
				}

				// Buildings are keyed by building.buildingId, which is the same key space that the
				// construction step uses afterwards.
				config.building.buildings.Add(building.building.buildingId, buildingConfig);
			}

			// The building index is copied from the context, so building ids created after loading
			// the config keep counting from it.
			config.building.index = coreContext.buildingIndex.value;
		}

		private void UpdateDayConfig(CoreContext coreContext, IUtcTimeService timeService, VillageConfig config)
		{
			// The phases are tested in the order morning, day, night, so the first flag that is
			// set decides the phase. If none of them is set, the phase keeps DayConfig's default
			// and no nightInfo is written.
			if (coreContext.isMorning)
			{
				config.day.phase = DayPhaseType.Morning;
			}
			else if (coreContext.isDay)
			{
				config.day.phase = DayPhaseType.Day;
			}
			else if (coreContext.hasNight)
			{
				config.day.phase = DayPhaseType.Night;
				config.day.nightInfo = new NightInfo
				{
					id = coreContext.night.id.value
				};
			}
			config.day.number = coreContext.date.day;
			config.day.dayStartUtcSeconds = coreContext.date.startUtcSeconds;
			// The current time is taken from the time service at the moment the config is built,
			// not from the context. The day start, by contrast, comes from the context's date.
			config.day.currentTimeUtcSeconds = timeService.NowInSeconds;
			config.day.weather = coreContext.dayWeatherEntity.weather.templateId;
			config.day.nightWeather = coreContext.nightWeatherEntity.weather.templateId;
			config.day.season = coreContext.season.seasonTemplateId;
		}
	}
}
