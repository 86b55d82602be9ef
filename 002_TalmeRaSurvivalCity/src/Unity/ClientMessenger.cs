/*
 * Forwards player actions raised as UI events to the backend. The constructor registers this one
 * instance on a single UI entity as listener for dozens of command groups. Most "Added" callbacks
 * read the command component, sometimes turning a core entity id into a building, survivor or
 * weapon id, and then build one message and pass it to the shared IClient; the two Facebook
 * commands call a service instead. Leaderboard and store purchase requests also hand over
 * callbacks, which write the reply into the meta context or pass it to the IAP handler. Every
 * "Removed" callback is empty, so only the arrival of a command has an effect.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using Command = TalmeRa.SurvivalCity.SVShared.Command;
using Statistics = TalmeRa.SurvivalCity.SVShared.Statistics;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Each listener interface here is matched by an Add...Listener call in the constructor. An
    /// interface listed here gets no events until the constructor registers this instance for it on
    /// the UI entity, so the two lists must change together.
    /// </summary>
    public class ClientMessenger : UI.IMoveEntityCommandGroupEventListener, UI.IStartDayCommandGroupEventListener, UI.IStartNightCommandGroupEventListener,
        UI.ITutorialFinishUniqueStateListener,
        UI.IConfirmBuildingPurchaseCommandGroupEventListener, UI.IConfirmBuildingUpgradeCommandGroupEventListener, UI.IConfirmInstantBuildingUpgradeCommandGroupEventListener, UI.IConfirmInstantBuildingPurchaseCommandGroupEventListener, 
        UI.IConfirmHarvestCommandGroupEventListener, UI.IFinishConstructionCommandGroupEventListener, UI.IStartGatherResourceCommandGroupEventListener, UI.IFinishBuildingUpgradeCommandGroupEventListener, 
        UI.IRestartGroupEventListener, UI.ISkipTimeCommandGroupEventListener, UI.ISkipTimeByAdCommandGroupEventListener, UI.IRequestResourcesForBuildingCommandGroupEventListener, UI.IRequestResourcesForInstantBuildingCommandGroupEventListener,
        UI.IStartMissionCommandGroupEventListener, UI.IFinishMissionCommandGroupEventListener, UI.IRemoveSurvivorCommandGroupEventListener, UI.ISurvivorInSpotSwappedActionGroupEventListener, UI.ILevelUpSurvivorCommandGroupEventListener,
        UI.IClaimPlayerLevelRewardCommandGroupEventListener, UI.IClaimPlayerDisplayNameCommandGroupEventListener, UI.IFinishGatherResourceCommandGroupEventListener, UI.IEquipWeaponBackendCommandGroupEventListener, UI.IUnequipWeaponBackendCommandGroupEventListener,
        UI.IClaimPlayerMilestoneRewardCommandGroupEventListener, UI.IRotateBuildingInPositionCommandGroupEventListener, UI.IRotateBuildingWithChangedPositionCommandGroupEventListener, UI.IMoveConsumableInSlotCommandGroupEventListener, UI.IBuyMercenaryCommandGroupEventListener, 
        UI.ILeaderboardUpdateRequestGroupEventListener, UI.IRequestVillageCommandGroupEventListener, UI.IFacebookConnectCommandGroupEventListener, UI.IFacebookSwitchAccountCommandGroupEventListener,
        UI.IBuyShopLootCaseCommandGroupEventListener, UI.IBuyGoodsMessageGroupEventListener, UI.INightResultGroupEventListener, UI.IBuyDailyOfferCommandGroupEventListener, UI.IAssignNewSurvivorCommandGroupEventListener, 
        UI.IUpgradeConsumableCommandGroupEventListener, UI.ISwapSurvivorsCommandGroupEventListener, UI.IStartRepairBuildingCommandGroupEventListener, UI.IFinishBuildingRepairCommandGroupEventListener, 
        UI.IBuyConsumableCommandGroupEventListener, UI.IDestroyRuinCommandGroupEventListener, UI.IBuyGoldPackageMessageGroupEventListener, UI.ICancelMissionCommandGroupEventListener, UI.IUpgradeWeaponCommandGroupEventListener, UI.IDismantleWeaponCommandGroupEventListener,
        UI.IJoinMapCommandGroupEventListener, UI.IClaimMapRewardCommandGroupEventListener, UI.IGetMapInfoCommandGroupEventListener, UI.IEnsureConsumableSlotsInBackendCommandGroupEventListener, UI.IClaimDailyLoginRewardCommandGroupEventListener,
        UI.IUpdatePlayerCountdownsCommandGroupEventListener, UI.IRestartNightCommandGroupEventListener, UI.ILoseNightCommandGroupEventListener, UI.ISetStartSurvivorsAndRequestStatsCommandGroupEventListener, UI.IRepairInstantBuildingCommandGroupEventListener, 
        UI.ISavePlayerSettingsCommandGroupEventListener, UI.IRepairVillageCommandGroupEventListener, UI.IRequestResourcesForBuildingRepairCommandGroupEventListener, UI.IRequestResourcesForInstantBuildingRepairCommandGroupEventListener,
        UI.IRequestResourcesForBuildingUpgradeCommandGroupEventListener, UI.IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener
    {
        // Id of the UI entity that holds all the listener registrations. Nothing sets it before
        // the constructor reads it, so the first lookup always uses the field's default value. It
        // is only replaced when that lookup fails and a new entity is created.
        private UIEntityId uiListenerEntityId;

        // Outgoing channel shared by every handler. Each message is built with this same client as
        // its first argument and then sent through it; the Facebook and purchase calls receive it
        // as well.
        private IClient client;

        // Turns world positions plus a footprint size into grid cells for the move and
        // rotate-with-move messages. Each messenger builds its own instance when it is
        // constructed.
        private readonly IGridSpaceService gridSpaceService = new GridSpaceService();
        
        // Must run before any command is raised. Registration happens only here, and nothing in
        // this class removes listeners, so the instance keeps receiving events while the UI entity
        // exists.
        public ClientMessenger(IClient client, UIContext uiContext)
        {
            this.client = client;

            // Reuses an existing UI entity with the stored id if one exists. Otherwise it creates
            // a fresh entity and keeps its id, so every registration below lands on the same
            // entity either way.
            var entity = uiContext.GetEntityWithId(uiListenerEntityId);
            if (entity == null)
            {
                entity = uiContext.CreateEntity();
                uiListenerEntityId = entity.id.value;
            }
            
            // Registers this instance once per event group. Dropping one of these lines silently
            // disables the matching handler below, even though the interface is still implemented.
            entity.AddMoveEntityCommandGroupEventListener(this);
            entity.AddStartDayCommandGroupEventListener(this);
            entity.AddStartNightCommandGroupEventListener(this);
            entity.AddTutorialFinishUniqueStateListener(this);
            entity.AddConfirmBuildingPurchaseCommandGroupEventListener(this);
            entity.AddConfirmBuildingUpgradeCommandGroupEventListener(this);
            entity.AddConfirmInstantBuildingPurchaseCommandGroupEventListener(this);
            entity.AddConfirmInstantBuildingUpgradeCommandGroupEventListener(this);
            entity.AddConfirmHarvestCommandGroupEventListener(this);
            entity.AddFinishConstructionCommandGroupEventListener(this);
            entity.AddFinishBuildingUpgradeCommandGroupEventListener(this);
            entity.AddStartGatherResourceCommandGroupEventListener(this);
            entity.AddRestartGroupEventListener(this);
            entity.AddSkipTimeCommandGroupEventListener(this);
            entity.AddSkipTimeByAdCommandGroupEventListener(this);
            entity.AddRequestResourcesForBuildingCommandGroupEventListener(this);
            entity.AddRequestResourcesForInstantBuildingCommandGroupEventListener(this);
            entity.AddStartMissionCommandGroupEventListener(this);
            entity.AddFinishMissionCommandGroupEventListener(this);
            entity.AddRemoveSurvivorCommandGroupEventListener(this);
            entity.AddSurvivorInSpotSwappedActionGroupEventListener(this);
            entity.AddLevelUpSurvivorCommandGroupEventListener(this);
            entity.AddClaimPlayerLevelRewardCommandGroupEventListener(this);
            entity.AddClaimPlayerDisplayNameCommandGroupEventListener(this);
            entity.AddFinishGatherResourceCommandGroupEventListener(this);
            entity.AddEquipWeaponBackendCommandGroupEventListener(this);
            entity.AddUnequipWeaponBackendCommandGroupEventListener(this);
            entity.AddClaimPlayerMilestoneRewardCommandGroupEventListener(this);
            entity.AddRotateBuildingInPositionCommandGroupEventListener(this);
            entity.AddRotateBuildingWithChangedPositionCommandGroupEventListener(this);
            entity.AddMoveConsumableInSlotCommandGroupEventListener(this);
            entity.AddBuyMercenaryCommandGroupEventListener(this);
            entity.AddLeaderboardUpdateRequestGroupEventListener(this);
            entity.AddRequestVillageCommandGroupEventListener(this);
            entity.AddFacebookConnectCommandGroupEventListener(this);
            entity.AddFacebookSwitchAccountCommandGroupEventListener(this);
            entity.AddBuyShopLootCaseCommandGroupEventListener(this);
            entity.AddBuyGoodsMessageGroupEventListener(this);
            entity.AddNightResultGroupEventListener(this);
            entity.AddBuyDailyOfferCommandGroupEventListener(this);
            entity.AddAssignNewSurvivorCommandGroupEventListener(this);
            entity.AddUpgradeConsumableCommandGroupEventListener(this);
            entity.AddSwapSurvivorsCommandGroupEventListener(this);
            entity.AddStartRepairBuildingCommandGroupEventListener(this);
            entity.AddFinishBuildingRepairCommandGroupEventListener(this);
            entity.AddBuyConsumableCommandGroupEventListener(this);
            entity.AddDestroyRuinCommandGroupEventListener(this);
            entity.AddBuyGoldPackageMessageGroupEventListener(this);
            entity.AddClaimMapRewardCommandGroupEventListener(this);
            entity.AddCancelMissionCommandGroupEventListener(this);
            entity.AddUpgradeWeaponCommandGroupEventListener(this);
            entity.AddDismantleWeaponCommandGroupEventListener(this);
            entity.AddEnsureConsumableSlotsInBackendCommandGroupEventListener(this);
            entity.AddJoinMapCommandGroupEventListener(this);
            entity.AddGetMapInfoCommandGroupEventListener(this);
            entity.AddClaimDailyLoginRewardCommandGroupEventListener(this);
            entity.AddUpdatePlayerCountdownsCommandGroupEventListener(this); 
            entity.AddSetStartSurvivorsAndRequestStatsCommandGroupEventListener(this);
            entity.AddRepairInstantBuildingCommandGroupEventListener(this);
            entity.AddLoseNightCommandGroupEventListener(this);
            entity.AddSavePlayerSettingsCommandGroupEventListener(this);
            entity.AddRestartNightCommandGroupEventListener(this);
            entity.AddRepairVillageCommandGroupEventListener(this);
            entity.AddRequestResourcesForBuildingRepairCommandGroupEventListener(this);
            entity.AddRequestResourcesForInstantBuildingRepairCommandGroupEventListener(this);
            entity.AddRequestResourcesForBuildingUpgradeCommandGroupEventListener(this);
            entity.AddRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener(this);
        }

        // Resolves the moved core entity, converts its target position to a grid cell and sends a
        // move for the building behind it. The message carries the entity's current rotation, so a
        // rotated footprint is moved as rotated.
        public void MoveEntityCommandAdded(CommandEntityId entityId, Command.MoveEntityCommandComponent component)
        {
            var commandEntityCore = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.id);
            // An entity without a grid size is converted with a zero footprint (Int2.Zero), so the
            // cell comes from the target position alone rather than being offset for the
            // building's size.
            var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize(component.targetPosition, commandEntityCore.hasGridSize ? commandEntityCore.gridSize.value : Int2.Zero);

            // The building id is taken from the first component found in the order building,
            // construction, ruin. An entity carrying both a building and a construction component
            // therefore reports the building's id.
            var buildingId = BuildingId.Empty;

            if (commandEntityCore.hasBuilding)
            {
                buildingId = commandEntityCore.building.buildingId;
            }
            else if (commandEntityCore.hasConstruction)
            {
                buildingId = commandEntityCore.construction.buildingId;
            }
            else if (commandEntityCore.hasRuin)
            {
                buildingId = commandEntityCore.ruin.buildingId;
            }

            // Entities with none of the three components leave the id at BuildingId.Empty. For
            // them, such as a moved survivor, no message is sent and the move stays local.
            if (buildingId != BuildingId.Empty)
            {
                client.SendMessage(new MoveBuildingMessage(client, buildingId, gridPosition, commandEntityCore.isRotated));
            }
        }

        public void MoveEntityCommandRemoved(CommandEntityId entityId, Command.MoveEntityCommandComponent component)
        {
        }
        
        // Sends a rotate for finished buildings and constructions only. Ruins and other entities
        // fall through both branches, so rotating them sends nothing.
        public void RotateBuildingInPositionCommandAdded(CommandEntityId entityId, Command.RotateBuildingInPositionCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.buildingEntityId);

            if (commandEntity.hasBuilding)
            {
                client.SendMessage(new RotateBuildingMessage(client, commandEntity.building.buildingId));
            }
            else if (commandEntity.hasConstruction)
            {
                client.SendMessage(new RotateBuildingMessage(client, commandEntity.construction.buildingId));
            }
        }

        public void RotateBuildingInPositionCommandRemoved(CommandEntityId entityId, Command.RotateBuildingInPositionCommandComponent component)
        {

        }

        // Handles a rotation that forces the building to a new spot. The new cell is derived from
        // the entity's current transform position and grid size, so the transform must already
        // hold the shifted position when this command is raised.
        public void RotateBuildingWithChangedPositionCommandAdded(CommandEntityId entityId, Command.RotateBuildingWithChangedPositionCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.buildingEntityId);
            // Without a transform the position falls back to the origin (Vector2.Zero), and
            // without a grid size the footprint is zero. Both fallbacks still produce a cell that
            // is sent.
            var gridPosition = gridSpaceService.GetGridPositionForPositionAndGridSize(commandEntity.hasTransform ? commandEntity.transform.value.Position : System.Numerics.Vector2.Zero,
                commandEntity.hasGridSize ? commandEntity.gridSize.value : Int2.Zero);

            if (commandEntity.hasBuilding)
            {
                client.SendMessage(new RotateAndMoveBuildingMessage(client, commandEntity.building.buildingId, gridPosition));
            }
            else if (commandEntity.hasConstruction)
            {
                client.SendMessage(new RotateAndMoveBuildingMessage(client, commandEntity.construction.buildingId, gridPosition));
            }
        }
        
        public void RotateBuildingWithChangedPositionCommandRemoved(CommandEntityId entityId, Command.RotateBuildingWithChangedPositionCommandComponent component)
        {

        }

        // The start-of-day request carries nothing beyond the client, so whatever state it needs
        // has to come from elsewhere.
        public void StartDayCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new StartDayMessage(client));
        }

        public void StartDayCommandRemoved(CommandEntityId entityId)
        {
        }

        // Starting a night sends the active survivors together with their positions exactly as the
        // command component holds them.
        public void StartNightCommandAdded(CommandEntityId entityId, Command.StartNightCommandComponent component)
        {
            client.SendMessage(new StartNightMessage(client, component.activeSurvivorWithPosition));
        }

        public void StartNightCommandRemoved(CommandEntityId entityId, Command.StartNightCommandComponent component)
        {
        }

        // When the tutorial finishes, sends the buildings, survivors and consumables that the
        // tutorial kept as its final village.
        public void IsTutorialFinishChanged(bool newValue)
        {
            var tutorialContext = UnityContexts.SharedInstance.Tutorial;
            if (newValue)
            {
                // If the tutorial context has no final-village component, a freshly constructed
                // one is used instead. Its buildings, survivors and consumables then carry
                // whatever defaults that component has.
                var finalVillage = tutorialContext.hasTutorialFinalVillage ? tutorialContext.tutorialFinalVillage : new Tutorial.TutorialFinalVillageComponent();
                client.SendMessage(new FinishTutorialMessage(client, finalVillage.buildingsData, finalVillage.survivorsData, finalVillage.consumableData));
            }
        }

        // Confirms a building purchase that takes build time. Only the entity id comes from the
        // command; template id, grid cell and rotation are read from the prototype entity, so that
        // entity must carry buildingPrototype and gridPosition when the command is raised.
        public void ConfirmBuildingPurchaseCommandAdded(CommandEntityId entityId, Command.ConfirmBuildingPurchaseCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);

            // The assigned survivor and build start time come from the command rather than the
            // entity. This lets the UI choose who builds and when the timer starts.
            client.SendMessage(
                new BuildBuildingMessage(client, commandEntity.buildingPrototype.buildingTemplateId, commandEntity.gridPosition.value, component.assignedSurvivorId, commandEntity.isRotated, component.buildStartTime));
        }

        public void ConfirmBuildingPurchaseCommandRemoved(CommandEntityId entityId, Command.ConfirmBuildingPurchaseCommandComponent component)
        {
        }

        // Instant variant of the purchase above: it reads the same prototype data from the entity
        // but sends no assigned survivor, and it uses the command's buildGameTime instead of a
        // start time.
        public void ConfirmInstantBuildingPurchaseCommandAdded(CommandEntityId entityId, Command.ConfirmInstantBuildingPurchaseCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);

            client.SendMessage(new BuyBuildingMessage(client, commandEntity.buildingPrototype.buildingTemplateId, commandEntity.gridPosition.value, commandEntity.isRotated, component.buildGameTime));
        }

        public void ConfirmInstantBuildingPurchaseCommandRemoved(CommandEntityId entityId, Command.ConfirmInstantBuildingPurchaseCommandComponent component)
        {
        }

        // Timed upgrade: sends the building id, the survivor doing the work and the upgrade start
        // time straight from the command, without reading any core entity.
        public void ConfirmBuildingUpgradeCommandAdded(CommandEntityId entityId, Command.ConfirmBuildingUpgradeCommandComponent component)
        {
            client.SendMessage(new UpgradeBuildingMessage(client, component.buildingId, component.assignedSurvivorId, component.upgradeStartTime));
        }

        public void ConfirmBuildingUpgradeCommandRemoved(CommandEntityId entityId, Command.ConfirmBuildingUpgradeCommandComponent component)
        {
        }

        // Instant upgrade: same building id and start time as the timed upgrade, but no survivor
        // is assigned.
        public void ConfirmInstantBuildingUpgradeCommandAdded(CommandEntityId entityId, Command.ConfirmInstantBuildingUpgradeCommandComponent component)
        {
            client.SendMessage(new UpgradeInstantBuildingMessage(client, component.buildingId, component.upgradeStartTime));
        }

        public void ConfirmInstantBuildingUpgradeCommandRemoved(CommandEntityId entityId, Command.ConfirmInstantBuildingUpgradeCommandComponent component)
        {
        }

        // Harvest confirmation sends the building id with the game time the command was stamped
        // with.
        public void ConfirmHarvestCommandAdded(CommandEntityId entityId, Command.ConfirmHarvestCommandComponent component)
        {
            client.SendMessage(new HarvestBuildingMessage(client, component.buildingId, component.gameTime));
        }

        public void ConfirmHarvestCommandRemoved(CommandEntityId entityId, Command.ConfirmHarvestCommandComponent component)
        {
        }

        // Turns the construction entity into its building id through the construction component,
        // so the entity must still be a construction when this runs. isRushBuilding tells the
        // backend whether the finish was paid for early.
        public void FinishConstructionCommandAdded(CommandEntityId entityId, Command.FinishConstructionCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);
            client.SendMessage(new FinishBuildingMessage(client, commandEntity.construction.buildingId, component.constructionFinishTime, component.isRushBuilding));
        }

        public void FinishConstructionCommandRemoved(CommandEntityId entityId, Command.FinishConstructionCommandComponent component)
        {
        }

        // Starts gathering at a building with the given survivor and game time. All values come
        // from the command, and no entity is looked up.
        public void StartGatherResourceCommandAdded(CommandEntityId entityId, Command.StartGatherResourceCommandComponent component)
        {
            client.SendMessage(new StartGatherBuildingMessage(client, component.buildingId, component.survivorId, component.startGatherGameTime));
        }

        public void StartGatherResourceCommandRemoved(CommandEntityId entityId, Command.StartGatherResourceCommandComponent component)
        {
        }

        // Unlike the start, finishing a gather resolves the id through the entity's building
        // component. Together with the finish time and rush flag it mirrors the construction and
        // upgrade finish handlers.
        public void FinishGatherResourceCommandAdded(CommandEntityId entityId, Command.FinishGatherResourceCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);
            client.SendMessage(new FinishGatherBuildingMessage(client, commandEntity.building.buildingId, component.finishGatherGameTime, component.isRushBuilding));
        }

        public void FinishGatherResourceCommandRemoved(CommandEntityId entityId, Command.FinishGatherResourceCommandComponent component)
        {
        }

        // Upgrade finish reads the id from the building component, since an upgrading entity is
        // already a building rather than a construction.
        public void FinishBuildingUpgradeCommandAdded(CommandEntityId entityId, Command.FinishBuildingUpgradeCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);
            client.SendMessage(new FinishUpgradeMessage(client, commandEntity.building.buildingId, component.upgradeFinishTime, component.isRushBuilding));
        }

        public void FinishBuildingUpgradeCommandRemoved(CommandEntityId entityId, Command.FinishBuildingUpgradeCommandComponent component)
        {
        }

        // Sends both the number of seconds skipped and the game time at which the skip happened.
        public void SkipTimeCommandAdded(CommandEntityId entityId, Command.SkipTimeCommandComponent component)
        {
            client.SendMessage(new SkipTimeMessage(client, component.seconds, component.gameTime));
        }

        public void SkipTimeCommandRemoved(CommandEntityId entityId, Command.SkipTimeCommandComponent component)
        {
        }
        
        // Ad-based skip carries only the game time; no amount of seconds is sent.
        public void SkipTimeByAdCommandAdded(CommandEntityId entityId, Command.SkipTimeByAdCommandComponent component)
        {
            client.SendMessage(new SkipTimeByAdMessage(client, component.gameTime));
        }

        public void SkipTimeByAdCommandRemoved(CommandEntityId entityId, Command.SkipTimeByAdCommandComponent component)
        {
        }

        // Asks the backend for the resources a timed building needs, keyed by template id and the
        // assigned survivor. The instant variant below sends a building id instead.
        public void RequestResourcesForBuildingCommandAdded(CommandEntityId entityId, Command.RequestResourcesForBuildingCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForBuildingMessage(client, component.buildingTemplateId, component.assignedSurvivorId));
        }

        public void RequestResourcesForBuildingCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForBuildingCommandComponent component)
        {
        }

        // A mission is started with up to two assigned survivors and the game time of the start,
        // all taken unchanged from the command.
        public void StartMissionCommandAdded(CommandEntityId entityId, Command.StartMissionCommandComponent component)
        {
            client.SendMessage(new StartMissionMessage(client, component.missionId, component.firstAssignedSurvivor, component.secondAssignedSurvivor, component.startGameTime));
        }

        public void StartMissionCommandRemoved(CommandEntityId entityId, Command.StartMissionCommandComponent component)
        {
        }

        public void FinishMissionCommandAdded(CommandEntityId entityId, Command.FinishMissionCommandComponent component)
        {
            client.SendMessage(new FinishMissionMessage(client, component.missionId, component.gameTime));
        }

        public void FinishMissionCommandRemoved(CommandEntityId entityId, Command.FinishMissionCommandComponent component)
        {
        }

        // Cancelling uses the same mission id and game-time pair as finishing, so the two messages
        // differ only in type.
        public void CancelMissionCommandAdded(CommandEntityId entityId, Command.CancelMissionCommandComponent component)
        {
            client.SendMessage(new CancelMissionMessage(client, component.missionId, component.gameTime));
        }

        public void CancelMissionCommandRemoved(CommandEntityId entityId, Command.CancelMissionCommandComponent component)
        {
        }

        // The command holds a core entity id, which is resolved to the survivor's own id through
        // the survivor component before sending.
        public void RemoveSurvivorCommandAdded(CommandEntityId entityId, Command.RemoveSurvivorCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.survivorEntityId);
            client.SendMessage(new RemoveSurvivorMessage(client, commandEntity.survivor.survivorId));
        }

        public void RemoveSurvivorCommandRemoved(CommandEntityId entityId, Command.RemoveSurvivorCommandComponent component)
        {
        }

        // A UI action rather than a command: passes the two survivor ids and the two panel spot
        // ids from the swap as they stand.
        public void SurvivorInSpotSwappedActionAdded(UIEntityId entityId, UI.SurvivorInSpotSwappedActionComponent component)
        {
            client.SendMessage(new SwapSurvivorInPanelMessage(client,
                                                component.fromSurvivorId, component.toSurvivorId, 
                                                component.fromSurvivorPanelSpotId, component.toSurvivorPanelSpotId));
        }

        public void SurvivorInSpotSwappedActionRemoved(UIEntityId entityId, UI.SurvivorInSpotSwappedActionComponent component)
        {
        }

        // The command's entity id is turned into a survivor id through the entity's survivor
        // component before the level-up is sent.
        public void LevelUpSurvivorCommandAdded(CommandEntityId entityId, Command.LevelUpSurvivorCommandComponent component)
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);
            client.SendMessage(new LevelUpSurvivorMessage(client, commandEntity.survivor.survivorId));
        }

        public void LevelUpSurvivorCommandRemoved(CommandEntityId entityId, Command.LevelUpSurvivorCommandComponent component)
        {

        }

        public void ClaimPlayerLevelRewardCommandAdded(CommandEntityId entityId, Command.ClaimPlayerLevelRewardCommandComponent component)
        {
            client.SendMessage(new ClaimPlayerLevelRewardMessage(client, component.level));
        }

        public void ClaimPlayerLevelRewardCommandRemoved(CommandEntityId entityId, Command.ClaimPlayerLevelRewardCommandComponent component)
        {
        }

        public void ClaimPlayerDisplayNameCommandAdded(CommandEntityId entityId, Command.ClaimPlayerDisplayNameCommandComponent component)
        {
            client.SendMessage(new ClaimPlayerDisplayNameMessage(client, component.value));
        }

        public void ClaimPlayerDisplayNameCommandRemoved(CommandEntityId entityId, Command.ClaimPlayerDisplayNameCommandComponent component)
        {
        }

        // Both ids in the command are core entity ids. The weapon id comes from the weapon
        // entity's survivorWeapon component and the survivor id from the survivor entity, and both
        // entities must exist for the lookup to succeed.
        public void EquipWeaponBackendCommandAdded(CommandEntityId entityId, Command.EquipWeaponBackendCommandComponent component)
        {
            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            var weaponEntity = coreContext.GetEntityWithId(component.weaponEntityId);
            var weaponId = weaponEntity.survivorWeapon.weaponId;
            var survivorEntity = coreContext.GetEntityWithId(component.survivorEntityId);
            var survivorId = survivorEntity.survivor.survivorId;
            
            
            client.SendMessage(new EquipWeaponMessage(client, weaponId, survivorId));
        }

        public void EquipWeaponBackendCommandRemoved(CommandEntityId entityId, Command.EquipWeaponBackendCommandComponent component)
        {
        }

        // Unequipping a default weapon sends nothing, so only non-default weapons are removed on
        // the backend.
        public void UnequipWeaponBackendCommandAdded(CommandEntityId entityId, Command.UnequipWeaponBackendCommandComponent component)
        {
            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            var weaponEntity = coreContext.GetEntityWithId(component.weaponEntityId);
            
            if(!weaponEntity.isDefaultWeapon)
            {
                var weaponId = weaponEntity.survivorWeapon.weaponId;
                client.SendMessage(new UnequipWeaponMessage(client, weaponId));
            }
        }

        public void UnequipWeaponBackendCommandRemoved(CommandEntityId entityId, Command.UnequipWeaponBackendCommandComponent component)
        {
        }

        public void ClaimPlayerMilestoneRewardCommandAdded(CommandEntityId entityId, Command.ClaimPlayerMilestoneRewardCommandComponent component)
        {
            client.SendMessage(new ClaimPlayerMilestoneRewardMessage(client, component.day));
        }

        public void ClaimPlayerMilestoneRewardCommandRemoved(CommandEntityId entityId, Command.ClaimPlayerMilestoneRewardCommandComponent component)
        {
        }

        // Sends the consumable class together with the target slot id, exactly as the command
        // holds them.
        public void MoveConsumableInSlotCommandAdded(CommandEntityId entityId, Command.MoveConsumableInSlotCommandComponent component)
        {
            client.SendMessage(new MoveConsumableInSlotMessage(client, component.consumableClass, component.consumableSlotId));
        }

        public void MoveConsumableInSlotCommandRemoved(CommandEntityId entityId, Command.MoveConsumableInSlotCommandComponent component)
        {
        }

        // Builds a leaderboard request from the leaderboard entity with this id and the player's
        // location. The reply is handled asynchronously by LeaderboardUpdateSuccess or
        // LeaderboardUpdateFailure.
        public void LeaderboardUpdateRequestAdded(MetaEntityId entityId)
        {
            var metaContext = UnityContexts.SharedInstance.Contexts.meta;
            var leaderboardEntity = metaContext.GetEntityWithId(entityId);
            
            // City and country stay empty strings unless the loaded player entity exists and has a
            // location. A player without location data still gets a request, just without those
            // filters.
            var city = String.Empty;
            var country = String.Empty;

            var nightResultEntity = metaContext.loadedPlayerEntity;
            if (nightResultEntity != null && nightResultEntity.hasPlayerLocation)
            {
                city = nightResultEntity.playerLocation.city;
                country = nightResultEntity.playerLocation.country;
            }

            // The config's aroundMe flag picks the message type. Both types pass the same config,
            // location and callbacks, so the reply path is shared.
            var config = leaderboardEntity.leaderboard.leaderboardConfig;
            if (config.aroundMe)
            {
                client.SendMessage(new GetAroundMeLeaderboardMessage(client, config, country, city, LeaderboardUpdateSuccess, LeaderboardUpdateFailure));
            }
            else
            {
                client.SendMessage(new GetLeaderboardMessage(client, config, country, city, LeaderboardUpdateSuccess, LeaderboardUpdateFailure));
            }
        }

        // Creates one leaderboard entry entity and links it to a player entity. Player entities
        // are found by the PlayerId built from the entry's userId and reused, so two boards
        // listing the same user share one player entity.
        private MetaEntity CreateEntityWithEntry(LeaderboardEntry leaderboardEntry, MetaContext meta, MetaEntityId leaderboardEntityId)
        {
            var entryEntity = meta.CreateEntity();
            var playerId = new PlayerId(leaderboardEntry.userId);
            // A missing player entity is created with only its player id. Its public info is
            // filled in on the next step in either case.
            var playerEntity = meta.GetEntityWithPlayer(playerId);
            if (playerEntity == null)
            {
                playerEntity = meta.CreateEntity();
                playerEntity.AddPlayer(playerId);
            }

            // Replace rather than Add, so a player entity that already exists gets its level and
            // name overwritten with the values from this entry.
            playerEntity.ReplacePublicPlayerInfo(leaderboardEntry.playerLevel, leaderboardEntry.userName);
            
            // The entry stores the leaderboard's entity id, the player's entity id, rank, night
            // number and location. Its date argument is new DateTime(), the type's minimum value,
            // not the response time.
            entryEntity.AddLeaderboardEntry(leaderboardEntityId, playerEntity.id.value, leaderboardEntry.rank, leaderboardEntry.nightNumber, leaderboardEntry.country, leaderboardEntry.city, new DateTime());
            // Records that the entry depends on the player entity's id.
            entryEntity.AddDependency(playerEntity.id.value);

            return entryEntity;
        }

        // Applies a leaderboard reply. A response for a leaderboard that no longer has an entity
        // is dropped without any change.
        private void LeaderboardUpdateSuccess(string leaderboardId, System.Collections.Generic.List<LeaderboardEntry> leaderboardEntries, LeaderboardPlayerEntry leaderboardPlayerEntry,
            LeaderboardDataResponseType responseType)
        {
            var meta = UnityContexts.SharedInstance.Contexts.meta;
            var leaderboardEntity = meta.GetEntityWithLeaderboard(leaderboardId);
            if (leaderboardEntity == null)
            {
                return;
            }

            // Every entry currently linked to this leaderboard is only flagged for destruction
            // here, not removed. The flags are set before the new entries exist, so only the old
            // ones are marked.
            var existingLeaderboardEntries = meta.GetEntitiesWithLeaderboardEntry(leaderboardEntity.id.value);
            foreach (var existingLeaderboardEntry in existingLeaderboardEntries)
            {
                existingLeaderboardEntry.isDestroy = true;
            }

            // One entity per returned entry. An empty list leaves the board with no live entries
            // once the flagged ones are gone.
            foreach (var leaderboardEntry in leaderboardEntries)
            {
                CreateEntityWithEntry(leaderboardEntry, meta, leaderboardEntity.id.value);
            }

            // The current player's own entry is optional. When present, it gets a normal entry
            // entity plus its rank percentage and next score rank.
            if (leaderboardPlayerEntry != null)
            {
                var playerEntity = CreateEntityWithEntry(leaderboardPlayerEntry, meta, leaderboardEntity.id.value);
                playerEntity.AddPlayerLeaderboardEntry(leaderboardPlayerEntry.rankPercentage, leaderboardPlayerEntry.nextScoreRank);
            }

            // The request flag is cleared and the update time set to the current UTC time only on
            // success. After a failure the old update date remains.
            leaderboardEntity.isLeaderboardUpdateRequest = false;
            leaderboardEntity.ReplaceLeaderboardUpdateDate(DateTime.UtcNow);

            // The two flags are always set together so at most one is true. Example: a default
            // response with zero entries sets isLeaderboardInvalidShortCode to true and
            // isLeaderboardNotSocial to false; a NotSocial response sets only the latter, whatever
            // the entry count.
            switch (responseType)
            {
                case LeaderboardDataResponseType.InvalidShortCode:
                    leaderboardEntity.isLeaderboardInvalidShortCode = true;
                    leaderboardEntity.isLeaderboardNotSocial = false;
                    break;
                case LeaderboardDataResponseType.NotSocial:
                    leaderboardEntity.isLeaderboardInvalidShortCode = false;
                    leaderboardEntity.isLeaderboardNotSocial = true;
                    break;
                default:
                    leaderboardEntity.isLeaderboardInvalidShortCode = leaderboardEntries.Count == 0;
                    leaderboardEntity.isLeaderboardNotSocial = false;
                    break;
            }
        }

        // On failure only the pending-request flag is cleared. Existing entries, the update date
        // and the invalid and not-social flags keep their previous values.
        private void LeaderboardUpdateFailure(string leaderboardId)
        {
            var meta = UnityContexts.SharedInstance.Contexts.meta;
            var leaderboardEntity = meta.GetEntityWithLeaderboard(leaderboardId);
            if (leaderboardEntity == null)
            {
                return;
            }
            
            leaderboardEntity.isLeaderboardUpdateRequest = false;
        }

        public void LeaderboardUpdateRequestRemoved(MetaEntityId entityId)
        {
        }

        // Sends only the mercenary template id from the command.
        public void BuyMercenaryCommandAdded(CommandEntityId entityId, Command.BuyMercenaryCommandComponent component)
        {
            client.SendMessage(new BuyMercenaryMessage(client, component.mercenaryTemplateId));
        }

        public void BuyMercenaryCommandRemoved(CommandEntityId entityId, Command.BuyMercenaryCommandComponent component)
        {
        }

        // Requests a village by player id and village id. requestVillageType is passed on to the
        // backend unchanged.
        public void RequestVillageCommandAdded(CommandEntityId entityId, Command.RequestVillageCommandComponent component)
        {
            client.SendMessage(new RequestVillageMessage(client, component.playerId, component.villageId, component.requestVillageType));
        }

        public void RequestVillageCommandRemoved(CommandEntityId entityId, Command.RequestVillageCommandComponent component)
        {
        }
        
        // The Facebook commands send no message here; they pass the client to the Facebook
        // service, which handles connecting and switching accounts itself.
        public void FacebookConnectCommandAdded(CommandEntityId entityId)
        {
            Singletons.FacebookService.Connect(client);
        }

        public void FacebookSwitchAccountCommandAdded(CommandEntityId entityId)
        {
            Singletons.FacebookService.SwitchAccount(client);
        }

        public void FacebookSwitchAccountCommandRemoved(CommandEntityId entityId)
        {
        }

        public void FacebookConnectCommandRemoved(CommandEntityId entityId)
        {
        }

        public void BuyShopLootCaseCommandAdded(CommandEntityId entityId, Command.BuyShopLootCaseCommandComponent component)
        {
            client.SendMessage(new BuyShopLootCaseMessage(client, component.templateId));
        }

        public void BuyShopLootCaseCommandRemoved(CommandEntityId entityId, Command.BuyShopLootCaseCommandComponent component)
        {
        }

        // Explicit interface implementation, like the others written as UI.I...: reachable only
        // through the listener interface. Forwards the store product id, virtual good template,
        // signature and payload for backend validation, with callbacks that report the outcome to
        // the IAP handler.
        void UI.IBuyGoodsMessageGroupEventListener.BuyGoodsMessageAdded(UIEntityId entityId, UI.BuyGoodsMessageComponent component)
        {
            Debug.Log("BuyGoods: component: " + Json.Serialize(component));
            client.SendMessage(new GooglePlayBuyGoodsMessage(client, BuyGoodsSuccess, BuyGoodsFailure, component.productId, component.virtualGoodTemplateId, component.signature,
                component.googlePlayPayload));
        }

        // Maps each backend failure type to the reason reported to the IAP handler.
        // AlreadyProcessed, TimeOut and Invalid have their own reasons; any other type falls back
        // to PurchaseValidationBadRequest.
        private void BuyGoodsFailure(string productId, BuyVirtualGoodsFailureType failureType)
        {
            switch (failureType)
            {
                case BuyVirtualGoodsFailureType.AlreadyProcessed:
                    Singletons.IAPHandler.OnBuyVirtualGoodFailed(productId, SVShared.PurchaseFailureReasonType.PurchaseAlreadyProcessed);
                    break;

                case BuyVirtualGoodsFailureType.TimeOut:
                    Singletons.IAPHandler.OnBuyVirtualGoodFailed(productId, SVShared.PurchaseFailureReasonType.PurchaseValidationTimedOut);
                    break;

                case BuyVirtualGoodsFailureType.Invalid:
                    Singletons.IAPHandler.OnBuyVirtualGoodFailed(productId, SVShared.PurchaseFailureReasonType.PurchaseInvalid);
                    break;

                default:
                    Singletons.IAPHandler.OnBuyVirtualGoodFailed(productId, SVShared.PurchaseFailureReasonType.PurchaseValidationBadRequest);
                    break;
            }
        }

        // Success only passes the product id on to the IAP handler.
        private void BuyGoodsSuccess(string productId)
        {
            Singletons.IAPHandler.OnBuyVirtualGoodSuccess(productId);
        }

        void UI.IBuyGoodsMessageGroupEventListener.BuyGoodsMessageRemoved(UIEntityId entityId, UI.BuyGoodsMessageComponent component)
        {
        }

        // A restart sends a request for the village and survivors, with no data of its own.
        public void RestartAdded(CommandEntityId entityId)
        {
            client.SendMessage(new RequestVillageAndSurvivorsMessage(client));
        }

        public void RestartRemoved(CommandEntityId entityId)
        {
        }

        // Sends the night's outcome built from the statistics component: win flag, lost survivors
        // and buildings, discovered and killed units, experience, survivor positions and used
        // consumables.
        public void NightResultAdded(StatisticsEntityId entityId, Statistics.NightResultComponent component)
        {
            client.SendMessage(new FinishNightMessage(client, component.won, component.lostSurvivorIds, component.lostBuildingIds, component.discoveredUnits, component.survivorExperience,
                component.survivorPositions, component.usedConsumables, component.playerExperience, component.killedUnits, 0));
        }

        public void NightResultRemoved(StatisticsEntityId entityId, Statistics.NightResultComponent component)
        {
        }

        // Daily offers are bought by slot index and day, so the day in the command decides which
        // day's offer is meant.
        void UI.IBuyDailyOfferCommandGroupEventListener.BuyDailyOfferCommandAdded(CommandEntityId entityId, Command.BuyDailyOfferCommandComponent component)
        {
            client.SendMessage(new BuyDailyOfferMessage(client, component.slotIndex, component.day));
        }

        void UI.IBuyDailyOfferCommandGroupEventListener.BuyDailyOfferCommandRemoved(CommandEntityId entityId, Command.BuyDailyOfferCommandComponent component)
        {

        }

        // Assigns a survivor to a building and resumes the paused activity. continueGameTime and
        // pausableActivityType tell the backend which activity continues and when.
        public void AssignNewSurvivorCommandAdded(CommandEntityId entityId, Command.AssignNewSurvivorCommandComponent component)
        {
            client.SendMessage(new AssignNewSurvivorMessage(client, component.buildingId, component.survivorId, component.continueGameTime, component.pausableActivityType));
        }

        public void AssignNewSurvivorCommandRemoved(CommandEntityId entityId, Command.AssignNewSurvivorCommandComponent component)
        {
        }

        void UI.IUpgradeConsumableCommandGroupEventListener.UpgradeConsumableCommandAdded(CommandEntityId entityId, Command.UpgradeConsumableCommandComponent component)
        {
            client.SendMessage(new UpgradeConsumableMessage(client, component.consumableClass));
        }

        void UI.IUpgradeConsumableCommandGroupEventListener.UpgradeConsumableCommandRemoved(CommandEntityId entityId, Command.UpgradeConsumableCommandComponent component)
        {
        }

        void UI.IBuyConsumableCommandGroupEventListener.BuyConsumableCommandAdded(CommandEntityId entityId, Command.BuyConsumableCommandComponent component)
        {
            client.SendMessage(new BuyConsumableMessage(client, component.amount, component.consumableClass));
        }

        void UI.IBuyConsumableCommandGroupEventListener.BuyConsumableCommandRemoved(CommandEntityId entityId, Command.BuyConsumableCommandComponent component)
        {
        }

        // Rearranging survivors is skipped while the core context has a night component. A swap
        // made during a night therefore is never sent.
        public void SwapSurvivorsCommandAdded(CommandEntityId entityId, Command.SwapSurvivorsCommandComponent component)
        {
            if (UnityContexts.SharedInstance.Contexts.core.hasNight)
            {
                return;
            }
            client.SendMessage(new RearrangeSurvivorsMessage(client, component.survivorSpotFromId, component.survivorSpotToId));
        }

        public void SwapSurvivorsCommandRemoved(CommandEntityId entityId, Command.SwapSurvivorsCommandComponent component)
        {
        }

        // Starts a timed repair with the assigned survivor and start time. The finish handler
        // below sends the matching completion with its rush flag.
        public void StartRepairBuildingCommandAdded(CommandEntityId entityId, Command.StartRepairBuildingCommandComponent component)
        {
            client.SendMessage(new RepairBuildingMessage(client, component.buildingId, component.assignedSurvivorId, component.repairStartTime));
        }

        public void StartRepairBuildingCommandRemoved(CommandEntityId entityId, Command.StartRepairBuildingCommandComponent component)
        {
        }

        public void FinishBuildingRepairCommandAdded(CommandEntityId entityId, Command.FinishBuildingRepairCommandComponent component)
        {
            client.SendMessage(new FinishRepairBuildingMessage(client, component.buildingId, component.repairFinishTime, component.isRushBuilding));
        }

        public void FinishBuildingRepairCommandRemoved(CommandEntityId entityId, Command.FinishBuildingRepairCommandComponent component)
        {
        }

        // The component type here is DestroyRuinCommand, not a ...Component type. Its building id
        // and destroy game time go out unchanged.
        public void DestroyRuinCommandAdded(CommandEntityId entityId, Command.DestroyRuinCommand component)
        {
            client.SendMessage(new DestroyRuinMessage(client,component.buildingId, component.destroyGameTime));
        }

        public void DestroyRuinCommandRemoved(CommandEntityId entityId, Command.DestroyRuinCommand component)
        {
        }

        // Gold packages are bought by template id alone, with no callbacks, unlike the validated
        // store purchase above.
        void UI.IBuyGoldPackageMessageGroupEventListener.BuyGoldPackageMessageAdded(UIEntityId entityId, UI.BuyGoldPackageMessageComponent component)
        {
            client.SendMessage(new BuyGoldPackageMessage(client, component.templateId));
        }

        void UI.IBuyGoldPackageMessageGroupEventListener.BuyGoldPackageMessageRemoved(UIEntityId entityId, UI.BuyGoldPackageMessageComponent component)
        {
        }

        // The upgrade reads the weapon id from the entity's playerWeapon component, whereas equip
        // reads survivorWeapon. The command's entity must therefore be a player weapon entity.
        public void UpgradeWeaponCommandAdded(CommandEntityId entityId, Command.UpgradeWeaponCommandComponent component)
        {
            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            var weaponEntity = coreContext.GetEntityWithId(component.entityId);
            
            var weaponId = weaponEntity.playerWeapon.weaponId;

            client.SendMessage(new UpgradeWeaponMessage(client, weaponId));
        }

        public void UpgradeWeaponCommandRemoved(CommandEntityId entityId, Command.UpgradeWeaponCommandComponent component)
        {
        }

        // Dismantling already has the weapon id in the command, so no entity is looked up.
        public void DismantleWeaponCommandAdded(CommandEntityId entityId, Command.DismantleWeaponCommandComponent component)
        {
            client.SendMessage(new DismantleWeaponMessage(client, component.weaponId));
        }

        public void DismantleWeaponCommandRemoved(CommandEntityId entityId, Command.DismantleWeaponCommandComponent component)
        {
        }

        // The map commands send only what they carry: nothing for joining, and a map id for
        // claiming a reward or fetching map info.
        void UI.IJoinMapCommandGroupEventListener.JoinMapCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new JoinMapMessage(client));
        }
        void UI.IJoinMapCommandGroupEventListener.JoinMapCommandRemoved(CommandEntityId entityId)
        {
        }

        void UI.IClaimMapRewardCommandGroupEventListener.ClaimMapRewardCommandAdded(CommandEntityId entityId, Command.ClaimMapRewardCommandComponent component)
        {
            client.SendMessage(new ClaimMapRewardMessage(client, component.mapId));
        }
        void UI.IClaimMapRewardCommandGroupEventListener.ClaimMapRewardCommandRemoved(CommandEntityId entityId, Command.ClaimMapRewardCommandComponent component)
        {
        }

        void UI.IGetMapInfoCommandGroupEventListener.GetMapInfoCommandAdded(CommandEntityId entityId, Command.GetMapInfoCommandComponent component)
        {
            client.SendMessage(new GetMapInfoMessage(client, component.mapId));
        }
        void UI.IGetMapInfoCommandGroupEventListener.GetMapInfoCommandRemoved(CommandEntityId entityId, Command.GetMapInfoCommandComponent component)
        {
        }

        // Instant-building resources are asked for by building id alone, with no survivor.
        public void RequestResourcesForInstantBuildingCommandAdded(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForInstantBuildingMessage(client, component.buildingId));
        }

        public void RequestResourcesForInstantBuildingCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingCommandComponent component)
        {
        }

        // Sends a bare request about consumable slots; the command carries no data.
        public void EnsureConsumableSlotsInBackendCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new EnsureConsumableSlotsMessage(client));
        }
        public void EnsureConsumableSlotsInBackendCommandRemoved(CommandEntityId entityId)
        {
        }

        void UI.IClaimDailyLoginRewardCommandGroupEventListener.ClaimDailyLoginRewardCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new ClaimDailyLoginRewardMessage(client));
        }

        void UI.IClaimDailyLoginRewardCommandGroupEventListener.ClaimDailyLoginRewardCommandRemoved(CommandEntityId entityId)
        {
        }

        void UI.IUpdatePlayerCountdownsCommandGroupEventListener.UpdatePlayerCountdownsCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new UpdatePlayerCountdownsMessage(client));
        }

        void UI.IUpdatePlayerCountdownsCommandGroupEventListener.UpdatePlayerCountdownsCommandRemoved(CommandEntityId entityId)
        {
        }

        // Sends the chosen starting survivor template ids in one message with the stats request.
        public void SetStartSurvivorsAndRequestStatsCommandAdded(CommandEntityId entityId, Command.SetStartSurvivorsAndRequestStatsCommandComponent component)
        {
            client.SendMessage(new SetStartSurvivorsAndRequestStatsMessage(client, component.survivorTemplateIds));
        }

        public void SetStartSurvivorsAndRequestStatsCommandRemoved(CommandEntityId entityId, Command.SetStartSurvivorsAndRequestStatsCommandComponent component)
        {
        }

        // An instant repair sends the building id and game time, with no survivor and no separate
        // finish step.
        public void RepairInstantBuildingCommandAdded(CommandEntityId entityId, Command.RepairInstantBuildingCommandComponent component)
        {
            client.SendMessage(new RepairInstantBuildingMessage(client, component.buildingId, component.gameTime));
        }

        public void RepairInstantBuildingCommandRemoved(CommandEntityId entityId, Command.RepairInstantBuildingCommandComponent component)
        {
        }

        public void RestartNightCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new RestartNightMessage(client));
        }

        public void RestartNightCommandRemoved(CommandEntityId entityId)
        {
        }

        // Losing a night sends up to three messages in this order: the loss, then leaving the map
        // if the village belongs to one, then a village reset.
        public void LoseNightCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new LoseNightMessage(client));

            // The village id comes from the core context's village component, and the meta entity
            // for that id must exist, because its hasVillageOfMap flag is read without a null
            // check.
            var villageId = UnityContexts.SharedInstance.Contexts.core.village.villageId;
            var villageOfMapEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithVillageId(villageId);

            if (villageOfMapEntity.hasVillageOfMap)
            {
                // The leave and reset messages are sent with null for both callback arguments, so
                // no reply handling is attached to them.
                client.SendMessage(new LeaveMapMessage(client, null, null));
            }

            // The reset goes out whether or not the village was on a map.
            client.SendMessage(new ResetVillageMessage(client, null, null));
        }

        public void LoseNightCommandRemoved(CommandEntityId entityId)
        {
        }

        // Player settings are sent as the whole settings object held by the command.
        void UI.ISavePlayerSettingsCommandGroupEventListener.SavePlayerSettingsCommandAdded(CommandEntityId entityId, Command.SavePlayerSettingsCommandComponent component)
        {
            client.SendMessage(new SavePlayerSettingsMessage(client, component.playerSettings));
        }

        void UI.ISavePlayerSettingsCommandGroupEventListener.SavePlayerSettingsCommandRemoved(CommandEntityId entityId, Command.SavePlayerSettingsCommandComponent component)
        {
        }

        void UI.IRepairVillageCommandGroupEventListener.RepairVillageCommandAdded(CommandEntityId entityId)
        {
            client.SendMessage(new RepairVillageMessage(client));
        }

        void UI.IRepairVillageCommandGroupEventListener.RepairVillageCommandRemoved(CommandEntityId entityId)
        {
        }

        // The repair resource request mirrors the building one: it takes a building id and the
        // assigned survivor. The instant repair variant below drops the survivor.
        void UI.IRequestResourcesForBuildingRepairCommandGroupEventListener.RequestResourcesForBuildingRepairCommandAdded(CommandEntityId entityId, Command.RequestResourcesForBuildingRepairCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForBuildingRepairMessage(client, component.buildingId, component.assignedSurvivorId));
        }

        void UI.IRequestResourcesForBuildingRepairCommandGroupEventListener.RequestResourcesForBuildingRepairCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForBuildingRepairCommandComponent component)
        {
        }

        void UI.IRequestResourcesForInstantBuildingRepairCommandGroupEventListener.RequestResourcesForInstantBuildingRepairCommandAdded(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingRepairCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForInstantBuildingRepairMessage(client, component.buildingId));
        }

        void UI.IRequestResourcesForInstantBuildingRepairCommandGroupEventListener.RequestResourcesForInstantBuildingRepairCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingRepairCommandComponent component)
        {
        }

        // Same pattern for upgrades: the timed request carries the assigned survivor, while the
        // instant one below sends only the building id.
        void UI.IRequestResourcesForBuildingUpgradeCommandGroupEventListener.RequestResourcesForBuildingUpgradeCommandAdded(CommandEntityId entityId, Command.RequestResourcesForBuildingUpgradeCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForBuildingUpgradeMessage(client, component.buildingId, component.assignedSurvivorId));
        }

        void UI.IRequestResourcesForBuildingUpgradeCommandGroupEventListener.RequestResourcesForBuildingUpgradeCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForBuildingUpgradeCommandComponent component)
        {
        }

        void UI.IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener.RequestResourcesForInstantBuildingUpgradeCommandAdded(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingUpgradeCommandComponent component)
        {
            client.SendMessage(new RequestResourcesForInstantBuildingUpgradeMessage(client, component.buildingId));
        }

        void UI.IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener.RequestResourcesForInstantBuildingUpgradeCommandRemoved(CommandEntityId entityId, Command.RequestResourcesForInstantBuildingUpgradeCommandComponent component)
        {
        }
    }
}
