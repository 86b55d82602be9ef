/*
 * Mirrors map, village, player, countdown and reward configs into the meta context as linked
 * entities. Lookups go through get-or-create helpers keyed by map, village or player id, so a
 * repeated config updates the existing entities instead of duplicating them. Relations are stored
 * as components that hold the other entity's meta id. Villages point to their map, countdowns
 * point to their map and to an owning player and village, a map points to its winner, and a
 * player's history is a set of entries indexed by year. Create, CreateOrUpdate and
 * CreateOrUpdateLastSeen differ in whether the map entity is new, reused, or only refreshed with
 * last-seen data. Removal is done by setting isDestroy.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class MapFactory : IMapFactory
    {
        /// <summary>
        /// Unlinks and flags for destruction every past-map entry of the player, then the most
        /// current entry if there is one. An entry can carry both components and so be found by
        /// both lookups. The components are removed as well as the entity being flagged, so the
        /// player's index lookups stop returning these entries straight away.
        /// </summary>
        private void ClearPlayerMapHistory(MetaContext metaContext, MetaEntityId playerEntityId)
        {
            foreach (var pastMapEntity in metaContext.GetEntitiesWithPastMapOfPlayer(playerEntityId))
            {
                pastMapEntity.RemovePastMapOfPlayer();
                pastMapEntity.isDestroy = true;
            }

            var mostCurrentMapEntity = metaContext.GetEntityWithMostCurrentMapOfPlayer(playerEntityId);
            
            if (mostCurrentMapEntity != null)
            {
                mostCurrentMapEntity.RemoveMostCurrentMapOfPlayer();
                mostCurrentMapEntity.isDestroy = true;
            }
        }
        
        /// <summary>
        /// Replaces the player's whole history with the given configs. After clearing, entry i gets
        /// year number i in array order, and the last entry is also marked as the most current map.
        /// Example: configs A, B, C give A at year 0, B at 1 and C at 2, with C most current. An
        /// empty array leaves the player with no history.
        /// </summary>
        void IMapFactory.SetPlayerMapHistory(MetaContext metaContext, PastMapConfig[] pastMapConfigs, PlayerId playerId)
        {
            var playerEntity = GetOrCreatePlayer(metaContext, playerId);

            ClearPlayerMapHistory(metaContext, playerEntity.id.value);

            for (var i = 0; i < pastMapConfigs.Length; i++)
            {
                var pastMapConfig = pastMapConfigs[i];
                var mapEntity = GetOrCreateMap(metaContext, pastMapConfig.mapId);

                metaContext.CreateEntity()
                    .AddPastMapOfPlayer(playerEntity.id.value, mapEntity.id.value, i);
            }

            if (pastMapConfigs.Length > 0)
            {   
                // The most current map is the last config. Its entry is found again through the
                // two-key player-and-index lookup rather than being kept from the loop.
                var mostCurrentMapConfig = pastMapConfigs[pastMapConfigs.Length - 1];
                var mapEntity = GetOrCreateMap(metaContext, mostCurrentMapConfig.mapId);

                metaContext
                    .GetEntityWithPastMapOfPlayer(playerEntity.id.value, pastMapConfigs.Length - 1)
                    .AddMostCurrentMapOfPlayer(playerEntity.id.value, mapEntity.id.value);
            }
        }
        
        /// <summary>
        /// Returns the village entity for this id, creating one that carries only the id when none
        /// exists. The player and map helpers below follow the same pattern.
        /// </summary>
        private MetaEntity GetOrCreateVillage(MetaContext metaContext, VillageId villageId)
        {
            MetaEntity villageMetaEntity = metaContext.GetEntityWithVillageId(villageId);
            if (villageMetaEntity == null)
            {
                villageMetaEntity = metaContext.CreateEntity();
                villageMetaEntity.AddVillageId(villageId);
            }
            return villageMetaEntity;
        }
        
        private MetaEntity GetOrCreatePlayer(MetaContext metaContext, PlayerId playerId)
        {
            MetaEntity playerEntity = metaContext.GetEntityWithPlayer(playerId);
            if (playerEntity == null)
            {
                playerEntity = metaContext.CreateEntity();
                playerEntity.AddPlayer(playerId);
            }
            return playerEntity;
        }
        
        private MetaEntity GetOrCreateMap(MetaContext metaContext, MapId mapId)
        {
            MetaEntity mapEntity = metaContext.GetEntityWithMapId(mapId);
            if(mapEntity == null)
            {
                mapEntity = metaContext.CreateEntity();
                mapEntity.AddMapId(mapId);
            }
            return mapEntity;
        }
        
        /// <summary>
        /// Makes sure both the village and its owner exist, then points the village at the owner's
        /// meta id, overwriting any previous owner.
        /// </summary>
        private MetaEntity CreateOrUpdateVillageAndOwner(MetaContext metaContext, VillageId villageId, PlayerId ownerId)
        {
            var villageEntity = GetOrCreateVillage(metaContext, villageId);
            var ownerEntity = GetOrCreatePlayer(metaContext, ownerId);
            villageEntity.ReplaceVillageOwnedByPlayer( ownerEntity.id.value );
            return villageEntity;
        }
        
        /// <summary>
        /// Also writes the village's public info (day number, perished flag, main building level
        /// and last won night time), replacing whatever was stored before.
        /// </summary>
        private MetaEntity SetVillageInfos(MetaContext metaContext, VillageId villageId, PlayerId ownerId, int dayNumber, bool isPerished, int mainBuildingLevel, int lastWonNightUtcSeconds)
        {
            var villageEntity = CreateOrUpdateVillageAndOwner(metaContext, villageId, ownerId);
            villageEntity.ReplacePublicVillageInfo(dayNumber, isPerished, mainBuildingLevel, lastWonNightUtcSeconds);
            return villageEntity;
        }
        
        /// <summary>
        /// This overload unpacks a PublicVillageInfo. The village id is passed in separately rather
        /// than read from the info.
        /// </summary>
        private MetaEntity SetVillageInfos(MetaContext metaContext, VillageId villageId, PublicVillageInfo publicVillageInfo)
        {
            return SetVillageInfos(
                metaContext,
                villageId,
                publicVillageInfo.ownerPlayerId,
                publicVillageInfo.dayNumber,
                publicVillageInfo.isPerished,
                publicVillageInfo.mainBuildingLevel,
                publicVillageInfo.lastWonNightUtcSeconds);
        }
        
        /// <summary>
        /// Applies a map config's village lists. Active villages get their info, are set not
        /// perished and are linked to the map as active, with any perished link dropped. Perished
        /// villages get the reverse. A village listed as both ends up perished, because the
        /// perished loop runs second.
        /// </summary>
        private void UpdateVillagesAndOwnerForMap(MetaContext metaContext, MetaEntity map, MapConfig mapConfig)
        {
            foreach (var activeVillageInfo in mapConfig.activeVillages)
            {
                var activeVillageEntity = SetVillageInfos(metaContext, activeVillageInfo.Key, activeVillageInfo.Value);
                activeVillageEntity.isVillagePerished = false;
                activeVillageEntity.ReplaceActiveVillageOfMap(map.id.value);
                if (activeVillageEntity.hasPerishedVillageOfMap)
                {
                    activeVillageEntity.RemovePerishedVillageOfMap();
                }
            }

            foreach (var perishedVillageInfo in mapConfig.perishedVillages)
            {
                var perishedVillageEntity = SetVillageInfos(metaContext, perishedVillageInfo.Key, perishedVillageInfo.Value);
                perishedVillageEntity.isVillagePerished = true;
                perishedVillageEntity.ReplacePerishedVillageOfMap(map.id.value); 
                if (perishedVillageEntity.hasActiveVillageOfMap)
                {
                    perishedVillageEntity.RemoveActiveVillageOfMap();
                }
            }
            
            // The index i is stored with each village, so a village's order in villageIds is its
            // slot on the map. Villages created here only get their id; their info is not written.
            for (var i = 0; i < mapConfig.villageIds.Length; i++)
            {
                var villageId = new VillageId(mapConfig.villageIds[i]);
                var villageEntity = metaContext.GetEntityWithVillageId(villageId);
                if (villageEntity == null)
                {
                    villageEntity = metaContext.CreateEntity();
                    villageEntity.AddVillageId(villageId);
                }

                villageEntity.ReplaceVillageOfMap(map.id.value, i);
            }
        }
        
        /// <summary>
        /// This is the last-seen variant. It only creates missing villages, sets the perished flag
        /// and stores the info as last-seen data. It does not touch owners, the current public info
        /// or the map links.
        /// </summary>
        private void UpdateLastSeenVillagesAndOwnerForMap(MetaContext metaContext, MetaEntity map, MapConfig mapConfig)
        {
            foreach (var activeVillageInfo in mapConfig.activeVillages)
            {
                var activeVillageEntity = metaContext.GetEntityWithVillageId(activeVillageInfo.Key);
                if(activeVillageEntity == null)
                {
                    activeVillageEntity = metaContext.CreateEntity();
                    activeVillageEntity.AddVillageId(activeVillageInfo.Key);                    
                }
                activeVillageEntity.isVillagePerished = false;
                activeVillageEntity.ReplaceLastSeenPublicVillageInfo(activeVillageInfo.Value.dayNumber, activeVillageInfo.Value.isPerished, activeVillageInfo.Value.mainBuildingLevel, activeVillageInfo.Value.lastWonNightUtcSeconds);
            }            

            foreach (var perishedVillageInfo in mapConfig.perishedVillages)
            {
                var perishedVillageEntity = metaContext.GetEntityWithVillageId(perishedVillageInfo.Key);
                if(perishedVillageEntity == null)
                {
                    perishedVillageEntity = metaContext.CreateEntity();
                    perishedVillageEntity.AddVillageId(perishedVillageInfo.Key);                    
                }
                perishedVillageEntity.isVillagePerished = true;
                perishedVillageEntity.ReplaceLastSeenPublicVillageInfo(
                    perishedVillageInfo.Value.dayNumber,
                    perishedVillageInfo.Value.isPerished,
                    perishedVillageInfo.Value.mainBuildingLevel,
                    perishedVillageInfo.Value.lastWonNightUtcSeconds);
            }            
        }
        
        /// <summary>
        /// Always makes a new map entity, then fills in villages, countdown, rewards and winner
        /// from the config. It never looks for an existing countdown, so each call whose config has
        /// an active countdown creates one new countdown entity.
        /// </summary>
        MetaEntity IMapFactory.Create(MetaContext metaContext, MapId mapId, MapConfig mapConfig)
        {
            var mapEntity = metaContext.CreateEntity();
            mapEntity.AddMapConfig(mapConfig);
            mapEntity.AddMapId(mapId);

            UpdateVillagesAndOwnerForMap(metaContext, mapEntity, mapConfig);
            
            if (mapConfig.activeCountdown != null)
            {
                var ownerMetaEntity = GetOrCreatePlayer(metaContext, mapConfig.activeCountdown.villageInfo.ownerPlayerId);
                var villageMetaEntity = GetOrCreateVillage(metaContext, mapConfig.activeCountdown.villageInfo.id);
                var mapCountdownMetaEntity = metaContext.CreateEntity();
                
                villageMetaEntity.isVillagePerished = true;
                
                // The countdown depends on the map entity and refers to its map, owner and village
                // by meta id.
                mapCountdownMetaEntity.AddDependency(mapEntity.id.value);
                mapCountdownMetaEntity.AddMapCountdown(
                    mapEntity.id.value,
                    mapConfig.activeCountdown.startUtcSeconds,
                    mapConfig.activeCountdown.endUtcSeconds);
                mapCountdownMetaEntity.AddMapCountdownOwner(ownerMetaEntity.id.value, villageMetaEntity.id.value);
            }

            mapEntity.isMapRewardsClaimed = mapConfig.rewardsClaimed;
            mapEntity.AddMapRewards(mapConfig.rewardLootIds);

            
            if (mapConfig.winnerVillage != null)
            {
                var winnerVillageMetaEntity = GetOrCreateVillage(metaContext, mapConfig.winnerVillage.id);
                var winnerPlayerMetaEntity = GetOrCreatePlayer(metaContext, mapConfig.winnerVillage.ownerPlayerId);
                
                winnerVillageMetaEntity.isVillagePerished = true;
                mapEntity.ReplaceMapWinner(winnerPlayerMetaEntity.id.value, winnerVillageMetaEntity.id.value);

        
                // A map has at most one village holding its winner link. Whichever village holds
                // it now loses it before the new winner takes it. If the current holder is the
                // same village, its link is removed and then added back.
                var currentWinnerVillageMetaEntity =
                    metaContext.GetEntityWithWinnerOfMap(mapEntity.id.value);
        
                if (currentWinnerVillageMetaEntity != null)
                {
                    currentWinnerVillageMetaEntity.RemoveWinnerOfMap();

                }
                winnerVillageMetaEntity.ReplaceWinnerOfMap(mapEntity.id.value);
            }
            else
            {
                if (mapEntity.hasMapWinner)
                {
                    mapEntity.RemoveMapWinner();
                }
            }
            
            return mapEntity;
        } 
        
        /// <summary>
        /// Runs the same steps as Create, but on a reused map entity. The config, rewards and
        /// winner are replaced. An existing countdown is updated in place, or flagged for
        /// destruction when the config has none. A config without a winner removes the map's
        /// winner.
        /// </summary>
        MetaEntity IMapFactory.CreateOrUpdate(MetaContext metaContext, MapId mapId, MapConfig mapConfig)
        {
            var mapEntity = GetOrCreateMap(metaContext, mapId);
            mapEntity.ReplaceMapConfig(mapConfig);
            
            UpdateVillagesAndOwnerForMap(metaContext, mapEntity, mapConfig);
            
            var mapCountdownEntity = metaContext.GetEntityWithMapCountdown(mapEntity.id.value);
            
            if (mapConfig.activeCountdown != null)
            {
                // Only a newly created countdown gets its dependency on the map; an existing
                // countdown keeps the dependency it already has.
                if (mapCountdownEntity == null)
                {
                    mapCountdownEntity = metaContext.CreateEntity();
                    mapCountdownEntity.AddDependency(mapEntity.id.value);
                }
                var ownerMetaEntity = GetOrCreatePlayer(metaContext, mapConfig.activeCountdown.villageInfo.ownerPlayerId);
                var villageMetaEntity = GetOrCreateVillage(metaContext, mapConfig.activeCountdown.villageInfo.id);
                
                villageMetaEntity.isVillagePerished = true;
                mapCountdownEntity.ReplaceMapCountdown(
                    mapEntity.id.value,
                    mapConfig.activeCountdown.startUtcSeconds,
                    mapConfig.activeCountdown.endUtcSeconds);
                mapCountdownEntity.ReplaceMapCountdownOwner(ownerMetaEntity.id.value, villageMetaEntity.id.value);
            }
            else
            {
                // A config with no countdown means the map's countdown, if there is one, is
                // flagged for destruction.
                if (mapCountdownEntity != null)
                {
                    mapCountdownEntity.isDestroy = true;
                }
            }

            mapEntity.isMapRewardsClaimed = mapConfig.rewardsClaimed;
            mapEntity.ReplaceMapRewards(mapConfig.rewardLootIds);

            if (mapConfig.winnerVillage != null)
            {
                var winnerVillageMetaEntity = GetOrCreateVillage(metaContext, mapConfig.winnerVillage.id);
                var winnerPlayerMetaEntity = GetOrCreatePlayer(metaContext, mapConfig.winnerVillage.ownerPlayerId);
        
                winnerVillageMetaEntity.isVillagePerished = true;
                mapEntity.ReplaceMapWinner(winnerPlayerMetaEntity.id.value, winnerVillageMetaEntity.id.value);
        
                var currentWinnerVillageMetaEntity =
                    metaContext.GetEntityWithWinnerOfMap(mapEntity.id.value);
        
              
                if (currentWinnerVillageMetaEntity != null)
                {
                    currentWinnerVillageMetaEntity.RemoveWinnerOfMap();
                }

                winnerVillageMetaEntity.ReplaceWinnerOfMap(mapEntity.id.value);
            }
            else
            {
                if (mapEntity.hasMapWinner)
                {
                    mapEntity.RemoveMapWinner();
                }
            }
            
            return mapEntity;
        }
        
        /// <summary>
        /// Refreshes only last-seen data: the map's last-seen config and its villages. The current
        /// config, countdown, rewards and winner stay as they are.
        /// </summary>
        MetaEntity IMapFactory.CreateOrUpdateLastSeen(MetaContext metaContext, MapId mapId, MapConfig mapConfig)
        {
            var mapEntity = GetOrCreateMap(metaContext, mapId);
            mapEntity.ReplaceLastSeenMapConfig(mapConfig);
            UpdateLastSeenVillagesAndOwnerForMap(metaContext, mapEntity, mapConfig);
            return mapEntity;
        }
        
        /// <summary>
        /// Appends one map to the player's history. The previous most current entry loses that
        /// mark, and the new entry carries both marks with the next year number. Example: if the
        /// most current entry has year 4, the new entry gets year 5; with no history it gets year
        /// 0. The year is read from the previous entry's past-map component, which remains after
        /// its most current mark is removed.
        /// </summary>
        void IMapFactory.AddToPlayerMapHistory(MetaContext metaContext, MapId mapId, PlayerId playerId)
        {
            var playerEntity = GetOrCreatePlayer(metaContext, playerId);
            var mapEntity = GetOrCreateMap(metaContext, mapId);

            var currentMostCurrentMapEntity = metaContext.GetEntityWithMostCurrentMapOfPlayer(playerEntity.id.value);
            
            if (currentMostCurrentMapEntity != null)
            {
                currentMostCurrentMapEntity.RemoveMostCurrentMapOfPlayer();
            }

            var newMapPastMapEntity = metaContext.CreateEntity();
            
            newMapPastMapEntity.AddMostCurrentMapOfPlayer(playerEntity.id.value, mapEntity.id.value);
            newMapPastMapEntity.AddPastMapOfPlayer(

                playerEntity.id.value,
                mapEntity.id.value,
                currentMostCurrentMapEntity == null ? 0 : currentMostCurrentMapEntity.pastMapOfPlayer.yearNumber + 1
            );
        }
        
        /// <summary>
        /// Reports whether the player has at least one past-map entry. An unknown player counts as
        /// having none and is not created.
        /// </summary>
        bool IMapFactory.HasPlayerMapHistory(MetaContext metaContext, PlayerId playerId)
        {
            var playerEntity = metaContext.GetEntityWithPlayer(playerId);

            if (playerEntity == null)
            {
                return false;
            }

            return metaContext.GetEntitiesWithPastMapOfPlayer(playerEntity.id.value).Count > 0;
        }
        
        /// <summary>
        /// Syncs the player's countdowns with the given configs. First, every countdown owned by
        /// this player whose map is named by no config is flagged for destruction. Then each config
        /// creates or updates its map's countdown and sets this player, together with the config's
        /// village, as the owner.
        /// </summary>
        void IMapFactory.SetUnclaimedCountdowns(MetaContext metaContext, Dictionary<VillageId, MapCountdownConfig> countdownConfigs, PlayerId playerId)
        {
            var playerEntity = GetOrCreatePlayer(metaContext, playerId);
            foreach (var countdown in metaContext.GetEntitiesWithMapCountdownOwner(playerEntity.id.value))
            {
                // FirstOrDefault on a dictionary returns a default pair when nothing matches, and
                // that pair's Value is null. A null here therefore means no config names this
                // countdown's map. Matching uses map ids only; the dictionary's village-id keys
                // play no part.
                if (countdownConfigs.FirstOrDefault(c => c.Value.mapId == metaContext.GetEntityWithId(countdown.mapCountdown.mapEntityId).mapId.mapId).Value == null)
                {
                    countdown.isDestroy = true;
                }
            }
            
            
            foreach (var countdownConfig in countdownConfigs)
            {
                var mapEntity = GetOrCreateMap(metaContext, countdownConfig.Value.mapId);
                
                var mapCountdownEntity = metaContext.GetEntityWithMapCountdown(mapEntity.id.value);
                if (mapCountdownEntity == null)
                {
                    // A countdown created here gets no dependency component, unlike the one
                    // created in CreateOrUpdate.
                    mapCountdownEntity = metaContext.CreateEntity();
                }

                var villageEntity = SetVillageInfos(
                    metaContext,
                    countdownConfig.Value.villageInfo.id,
                    countdownConfig.Value.villageInfo);
                    
                mapCountdownEntity.ReplaceMapCountdown(
                    mapEntity.id.value,
                    countdownConfig.Value.startUtcSeconds,
                    countdownConfig.Value.endUtcSeconds);
                
                mapCountdownEntity.ReplaceMapCountdownOwner(playerEntity.id.value, villageEntity.id.value);
            }
        }
        
        void IMapFactory.SetLostCountdowns(MetaContext metaContext, MapCountdownConfig[] countdownConfigs, PlayerId playerId)
        {
        }
        
        /// <summary>
        /// For each config, this replaces the map's rewards and records this player and the
        /// config's village as the map's winner. It then moves the winner link to that village and
        /// marks the rewards unclaimed. The village's owner is taken from the village info, while
        /// the map's winner player is always the playerId passed in.
        /// </summary>
        void IMapFactory.SetClaimableMapRewards(MetaContext metaContext,
            Dictionary<MapId, ClaimableMapRewardConfig> claimableMapRewardConfigs, PlayerId playerId)
        {
            var playerEntity = GetOrCreatePlayer(metaContext, playerId);
            
            foreach (var claimableMapRewardConfig in claimableMapRewardConfigs)
            {
                var mapEntity = GetOrCreateMap(metaContext, claimableMapRewardConfig.Value.mapId);
                mapEntity.ReplaceMapRewards(claimableMapRewardConfig.Value.rewardLootIds);
                
                var villageEntity = SetVillageInfos(
                    metaContext,
                    claimableMapRewardConfig.Value.villageInfo.id,
                    claimableMapRewardConfig.Value.villageInfo);
                
                mapEntity.ReplaceMapWinner(playerEntity.id.value, villageEntity.id.value);
                
                var currentWinnerVillageMetaEntity =
                    metaContext.GetEntityWithWinnerOfMap(mapEntity.id.value);
        
              
                if (currentWinnerVillageMetaEntity != null)
                {
                    currentWinnerVillageMetaEntity.RemoveWinnerOfMap();

                }
                villageEntity.ReplaceWinnerOfMap(mapEntity.id.value);
                mapEntity.isMapRewardsClaimed = false;
            }
        }
        
        /// <summary>
        /// Does the same as SetClaimableMapRewards, except that each map ends with its rewards
        /// marked claimed.
        /// </summary>
        void IMapFactory.SetClaimedMapRewards(MetaContext metaContext,
            Dictionary<MapId, ClaimableMapRewardConfig> claimableMapRewardConfigs, PlayerId playerId)
        {
            var playerEntity = GetOrCreatePlayer(metaContext, playerId);

            foreach (var claimableMapRewardConfig in claimableMapRewardConfigs)
            {
                var mapEntity = GetOrCreateMap(metaContext, claimableMapRewardConfig.Value.mapId);
                mapEntity.ReplaceMapRewards(claimableMapRewardConfig.Value.rewardLootIds);
                
                var villageEntity = SetVillageInfos(
                    metaContext,
                    claimableMapRewardConfig.Value.villageInfo.id,
                    claimableMapRewardConfig.Value.villageInfo);

                mapEntity.ReplaceMapWinner(playerEntity.id.value, villageEntity.id.value);
                
                var currentWinnerVillageMetaEntity =
                    metaContext.GetEntityWithWinnerOfMap(mapEntity.id.value);
        
              
                if (currentWinnerVillageMetaEntity != null)
                {
                    currentWinnerVillageMetaEntity.RemoveWinnerOfMap();

                }
                villageEntity.ReplaceWinnerOfMap(mapEntity.id.value);

                mapEntity.isMapRewardsClaimed = true;
            }
        }
    }
}
