/*
 * Drives one survivor's panel in the UI by registering this object as a listener for that
 * survivor's core state and pushing each change into serialized view holders and child UI
 * components. InitializeListener binds everything for the survivor's core entity, and CleanUp
 * undoes it, destroying the extra UI entity created for panel-spot tracking. Clicks become command
 * or action entities rather than direct state changes, except that building deselection and
 * movement mode are set in place. The cached spotId decides whether a click acts on the survivor
 * template or on the spot it is stationed in, and the selected-state listener is moved between
 * those two entities as stationing and the details window change.
 */
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared.Core;
using DG.Tweening;
using static System.Numerics.NumericsExtensions;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Each listener interface is fed through a component on a UI listener entity:
    /// InitializeListener and the callbacks below attach this object with the Replace*Listener
    /// calls, and the callback methods then write into the view fields.
    /// </summary>
    public class SurvivorPanelController :
        CoreEntityStateView,
        IStationedInSurvivorSpotStateListener,
        ISelectedStateListener,
        IEquippedByTargetListener,
        ISurvivorsDetailsWindowUniqueStateListener,
        ISurvivorInPanelSpotStateListener,
        INightUniqueStateListener,
        IDayUniqueStateListener,
        ILevelStateListener,
        IWeaponTemplateStateListener,
        IAmmoPerNightStateListener
    {
        public SurvivorUI SurvivorUI;
        public SurvivorPanelButtonUI SurvivorPanelButtonUI;
        public SurvivorPanelStatusUI SurvivorPanelStatusUI;
        public SurvivorStatInfoUI SurvivorStatInfoUI;
        public SurvivorSkillUI SurvivorSkillButtonUI;
        public DraggableSurvivorController DraggableSurvivorController;
        public DroppableSurvivorPanelController DroppableSurvivorPanelController;
        /// <summary>
        /// View holders that child prefabs bind to; the callbacks only set or clear their values
        /// and never read them back, apart from the status UI's finish flag checked by the finish
        /// methods.
        /// </summary>
        public StringViews WeaponIdViews;
        public BoolViews SurvivorChangedViews;
        public BoolViews SelectedViews;
        public BoolViews NightViews;
        public BoolViews DayViews;
        public IntViews levelViews;
        public IntViews ammoStatViews;
        
        /// <summary>
        /// Panel slot this survivor occupies, copied from the UI entity that maps survivors to
        /// panel spots; it keeps its previous value if no such entity is found during
        /// InitializeListener.
        /// </summary>
        public SurvivorPanelSpotId PanelSpotId { get; private set; }
        
        /// <summary>
        /// Survivor spot the survivor is stationed in, or SurvivorSpotId.Empty when it is not
        /// stationed; OnClick branches on it and IsSpotSelected and DeselectSpotAndSelectBuilding
        /// look the spot up by it.
        /// </summary>
        private SurvivorSpotId spotId;
        private SurvivorId survivorId;
        /// <summary>
        /// Id of a separate UI entity that carries only the panel-spot listener, kept apart from
        /// the main listener entity so CleanUp can destroy it on its own.
        /// </summary>
        private UIEntityId panelSpotListenerId;

        /// <summary>
        /// The selected-state listener starts on the survivor's template entity, and spotId is
        /// reset so the panel begins as unstationed; the stationed listener registered at the end
        /// can then move selection to the spot entity.
        /// </summary>
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            UIContext UIContext = UnityContexts.SharedInstance.UI;
            CoreContext gameContext = UnityContexts.SharedInstance.Contexts.core;   
            var entityId = gameContext.GetEntityWithId(identifier);
            // The selection target is the template entity referenced by
            // activeSurvivor.playerTemplate, not the core entity with the given identifier; select
            // and deselect commands elsewhere use the same template.
            var survivor = gameContext.GetEntityWithId(entityId.activeSurvivor.playerTemplate);
            
            listener.ReplaceSelectedStateListener(survivor.id.value, this);

            spotId = SurvivorSpotId.Empty;
            this.survivorId = entityId.survivor.survivorId;
            // Panel-spot tracking is optional: if no UI entity maps this survivor to a panel spot,
            // no panel-spot listener is created and PanelSpotId is left as it was.
            var panelSpotListenerEntity = UIContext.GetEntityWithSurvivorInPanelSpot(survivorId);
            if (panelSpotListenerEntity != null && panelSpotListenerEntity.hasSurvivorPanelSpot)
            {
                PanelSpotId = panelSpotListenerEntity.survivorPanelSpot.value;
                // An existing listener entity from an earlier binding is reused, so repeated
                // initialization replaces the listener instead of creating another UI entity.
                var entity = UIContext.GetEntityWithId(this.panelSpotListenerId);
                if (entity == null)
                {
                    entity = UIContext.CreateEntity();
                    this.panelSpotListenerId = entity.id.value;                    
                }
                entity.ReplaceSurvivorInPanelSpotStateListener(panelSpotListenerEntity.id.value, this);                
            }
            
            // Child components are set up before the remaining listeners are registered, so they
            // are ready when those listeners' callbacks start arriving.
            SurvivorUI.SetUpForSurvivor(identifier);
            SurvivorStatInfoUI.SetUpForSurvivor(identifier);
            SurvivorPanelStatusUI.SetUpForSurvivor(identifier);
            SurvivorPanelButtonUI.SetupForSurvivor(identifier);
            SurvivorSkillButtonUI.SetUpForSurvivor(identifier);
            DraggableSurvivorController.SetUpForSurvivor(identifier);
            // The drop target takes the survivor id and panel slot rather than the core entity
            // identifier the other children receive.
            DroppableSurvivorPanelController.SetupForSurvivor(this.survivorId, PanelSpotId);
            
            listener.ReplaceStationedInSurvivorSpotStateListener(identifier, this);
            listener.ReplaceEquippedByTargetListener(identifier, this);
            listener.ReplaceSurvivorsDetailsWindowUniqueStateListener(this);
            listener.ReplaceNightUniqueStateListener(this);
            listener.ReplaceLevelStateListener(identifier, this);
            listener.ReplaceDayUniqueStateListener(this);
        }

        /// <summary>
        /// Destroys the panel-spot listener entity and resets its id to Empty, so a later
        /// InitializeListener creates a new one instead of looking up the destroyed entity.
        /// </summary>
        protected override void CleanUp()
        {
            var panelSpotListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(panelSpotListenerId);
            if (panelSpotListenerEntity != null)
            {
                panelSpotListenerEntity.Destroy();                
                panelSpotListenerId = UIEntityId.Empty;
            }

            SurvivorUI.CleanUp();
            SurvivorStatInfoUI.CleanUp();
            SurvivorPanelButtonUI.CleanUp();
            SurvivorPanelStatusUI.CleanUp();
            SurvivorSkillButtonUI.CleanUp();
            DraggableSurvivorController.CleanUp();
            DroppableSurvivorPanelController.CleanUp();
            SurvivorChangedViews.Clear();
            SelectedViews.Clear();
            ammoStatViews.Clear();
            levelViews.Clear();
            NightViews.Clear();
            WeaponIdViews.Clear();
        }
        
        /// <summary>
        /// Click order of priority: the details window always selects the survivor template; in the
        /// morning the click does nothing; otherwise an unstationed survivor toggles its template
        /// selection and a stationed one cycles through spot and building selection.
        /// </summary>
        public void OnClick()
        {
            if (UnityContexts.SharedInstance.UI.isSurvivorsDetailsWindow)
            {
                CreateSelectSurvivorCommand();
                return;
            }

            if (UnityContexts
                .SharedInstance
                .Contexts
                .core
                .isMorning)
            {
                return;
            }
            
            if (spotId == SurvivorSpotId.Empty)
            {
                // Clearing the spot layer first keeps a spot selection from staying active while
                // this survivor is selected or deselected.
                UnityContexts
                    .SharedInstance
                    .Contexts
                    .command
                    .CreateEntity()
                    .AddDeselectSelectedLayerCommand(SelectedLayerType.SurvivorSpots);
                
                if (IsSurviviorSelected)
                {
                    DeselectSurvivor();
                }
                else
                {
                    SelectSurvivor();
                }
            }
            else
            {
                // Clearing the survivor layer first keeps a template selection from staying active
                // alongside the spot.
                UnityContexts
                    .SharedInstance
                    .Contexts
                    .command
                    .CreateEntity()
                    .AddDeselectSelectedLayerCommand(
                        SelectedLayerType.Survivors);

                // A second click on an already selected spot hands selection to the building that
                // contains it.
                if (IsSpotSelected)
                {
                    DeselectSpotAndSelectBuilding();
                }
                else if (this.DraggableSurvivorController.CanMove && 
                         !UnityContexts.SharedInstance.UI.isWindowOpen)
                {
                    SelectSpotDeselectBuildingAndScrollToSurvivor();
                }
                else
                {
                    SelectSpot();
                }
            }
        }
        
        public void OnInfoClick()
        {
            CreateSelectSurvivorCommand();
        }

        /// <summary>
        /// Queues a cancel-mission action for the core entity this panel is bound to; the core
        /// systems handle the cancellation.
        /// </summary>
        public void OnCancelMissionClick()
        {
            CoreEntity entity = UnityContexts.SharedInstance
                .Contexts
                .core.GetEntityWithId(RawValue);
            UnityContexts.SharedInstance
                .Action
                .CreateEntity()
                .AddCancelMissionAction(entity.id.value);
        }

        /// <summary>
        /// Selects the survivor's template entity, the same target the details window uses, rather
        /// than the core entity stored in RawValue.
        /// </summary>
        void CreateSelectSurvivorCommand()
        {   
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity coreEntity = core.GetEntityWithId(RawValue);
            
            var template = core.GetEntityWithId(coreEntity.activeSurvivor.playerTemplate);

            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddSelectCommand(template.id.value);            
        }

        /// <summary>
        /// Reads selection from the template entity; a missing template reads as not selected, so
        /// OnClick then tries to select it.
        /// </summary>
        bool IsSurviviorSelected
        {
            get
            {
                CoreContext core = UnityContexts.SharedInstance.Contexts.core;
                CoreEntity coreEntity = core.GetEntityWithId(RawValue);

                var template = core.GetEntityWithId(coreEntity.activeSurvivor.playerTemplate);
                return template != null && template.isSelected;
            }
        }        
        
        /// <summary>
        /// False when no spot entity matches spotId, which includes the Empty id used for
        /// unstationed survivors.
        /// </summary>
        bool IsSpotSelected
        {
            get
            {
                CoreContext core = UnityContexts.SharedInstance.Contexts.core;
                CoreEntity e = core.GetEntityWithSurvivorSpot(spotId);
                return e != null && e.isSelected;
            }
        }
        
        /// <summary>
        /// Goes through stationedInSurvivorSpot on the core entity, so it is only reached from the
        /// OnClick branch where spotId is set.
        /// </summary>
        void SelectSpot()
        {
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity entityId = core.GetEntityWithId(RawValue);
            var entity = core.GetEntityWithId(entityId.stationedInSurvivorSpot.spotId);

            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddSelectCommand(entity.id.value);
        }

        /// <summary>
        /// Movement mode is left on during auto-defend; in every other case it is switched off
        /// before selection, even if the selection is then skipped.
        /// </summary>
        void SelectSurvivor()
        {
            if (!UnityContexts.SharedInstance.Contexts.core.isAutoDefend)
            {
                UnityContexts.SharedInstance.UI.isInSurvivorMovementMode = false;
            }

            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);

            // Disable select
            if (UnityContexts.SharedInstance.UI.isDayPreparationUI && entity.hasOnMission)
            {
                return;
            }
            
            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddSelectCommand(entity.activeSurvivor.playerTemplate);
        }
        
        /// <summary>
        /// Deselects the template, mirroring SelectSurvivor, but without touching movement mode or
        /// the mission check.
        /// </summary>
        void DeselectSurvivor()
        {
            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
        
            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddDeselectCommand(entity.activeSurvivor.playerTemplate);
        }

        /// <summary>
        /// Turns on movement mode, clears every building and construction selection directly on the
        /// entities instead of through commands, pans the camera to the survivor, then queues
        /// selection of its spot.
        /// </summary>
        void SelectSpotDeselectBuildingAndScrollToSurvivor()
        {
            UnityContexts.SharedInstance.UI.isInSurvivorMovementMode = true;
            
            var buildinglist = UnityContexts
                .SharedInstance
                .Contexts
                .core.GetEntitiesWithSelectedLayer(SelectedLayerType.BuildingAndConstruction);
            foreach (var building in buildinglist)
            {
                building.isSelected = false;
            }
            
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = core.GetEntityWithId(RawValue);
            var matrix = core.gameBoard.transform;
            var lerp = Camera.main.gameObject.GetOrCreateComponent<LerpToTarget>();
            // Survivor board coordinates are mapped to world space through the game board matrix
            // with z set to 0; for example a survivor at (2, 3) on a board translated by (10, 0)
            // with no scale or rotation gives a target of (12, 3).
            var pos = matrix.MultiplyPoint3x4(new System.Numerics.Vector3(survivorEntity.transform.value.Position.X, survivorEntity.transform.value.Position.Y, 0));
            // The camera keeps its current z so the lerp only pans in x and y.
            lerp.LerpTarget = new Vector3(pos.X, pos.Y, Camera.main.transform.position.z);
            lerp.StartLerp();
            var spot = core.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
            
            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddSelectCommand(spot.id.value);
        }
        
        /// <summary>
        /// Movement mode is kept during auto-defend, matching SelectSurvivor, then the spot is
        /// deselected and the building owning it, if any, is selected.
        /// </summary>
        void DeselectSpotAndSelectBuilding()
        {
            if (!UnityContexts.SharedInstance.Contexts.core.isAutoDefend)
            {
                UnityContexts.SharedInstance.UI.isInSurvivorMovementMode = false;
            }
            
            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorSpot(spotId);
            
            UnityContexts
                .SharedInstance
                .Contexts
                .command
                .CreateEntity()
                .AddDeselectCommand(entity.id.value);

            // Only spots that belong to a building pass selection on; a spot without
            // partOfBuilding or with a missing building ends deselected with nothing selected.
            if (entity != null && entity.hasPartOfBuilding)
            {
                var building = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(entity.partOfBuilding.buildingId);

                if (building != null)
                {
                    UnityContexts
                        .SharedInstance
                        .Contexts
                        .command
                        .CreateEntity()
                        .AddSelectCommand(building.id.value);
                }
            }
        }
        
        /// <summary>
        /// The argument is the core entity id of the spot, and its survivorSpot component supplies
        /// the SurvivorSpotId cached in spotId; the selected listener is moved onto the spot entity
        /// so the highlight follows the spot.
        /// </summary>
        public void StationedInSurvivorSpotChanged(CoreEntityId spotId)
        {
            CoreEntity entityId = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotId);

            if (entityId != null)
            {
                this.spotId = entityId.survivorSpot.spotId;
                // The highlight is cleared before switching the listener, since the new target may
                // not be selected and the old value would otherwise stay on screen.
                IsSelectedChanged(false);

                var UIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                if (UIEntity != null)
                {
                    UIEntity.ReplaceSelectedStateListener(entityId.id.value, this);
                }
            }
            else
            {
                // A spot id that no longer resolves to an entity is handled exactly like a removed
                // stationing.
                StationedInSurvivorSpotRemoved();
            }
        }

        /// <summary>
        /// Returns the panel to the unstationed state: spotId becomes Empty, the highlight is
        /// cleared and the selected listener moves back to the survivor template.
        /// </summary>
        public void StationedInSurvivorSpotRemoved()
        {
            spotId = SurvivorSpotId.Empty;

            var entityId = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
            IsSelectedChanged(false);
            var UIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (UIEntity != null)
            {
                UIEntity.ReplaceSelectedStateListener(entityId.activeSurvivor.playerTemplate, this);
            }
        }
        
        public void IsSelectedChanged(bool isSelected)
        {
            SelectedViews.Value = isSelected;
        }

        /// <summary>
        /// Weapon and ammo listeners are attached to the entity carrying the EquippedBy link, so
        /// the weapon and ammo views follow whatever item is equipped.
        /// </summary>
        public void EquippedByAdded(CoreEntityId entityId, SVShared.Core.EquippedByComponent component)
        {
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            
            if (entity != null)
            {
                entity.ReplaceWeaponTemplateStateListener(entityId, this);
                entity.ReplaceAmmoPerNightStateListener(entityId, this);
            }
        }

        /// <summary>
        /// Each listener is removed only if present, so a removal without a matching add does not
        /// fail.
        /// </summary>
        public void EquippedByRemoved(CoreEntityId entityId, SVShared.Core.EquippedByComponent component)
        {
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            
            if (entity != null)
            {
                if (entity.hasWeaponTemplateStateListener)
                {
                    entity.RemoveWeaponTemplateStateListener();
                }

                if (entity.hasAmmoPerNightStateListener)
                {
                    entity.RemoveAmmoPerNightStateListener();
                }
            }
        }

        /// <summary>
        /// Only reacts when the survivor is constructing and that construction is finished: the
        /// camera pans to the construction and the finish action is queued 0.3 seconds after the
        /// pan completes.
        /// </summary>
        public void ScrollToConstructionAndFinish()
        {
            // Workaround to prevent double clicking.
            if (SurvivorPanelStatusUI.finishedClickedViews.Value)
            {
                return;
            }
            
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = core.GetEntityWithId(RawValue);

            if (survivorEntity != null && survivorEntity.hasSurvivorIsConstructing)
            {
                var constructionId = survivorEntity.survivorIsConstructing.buildingEntityId;
                var entity = core.GetEntityWithId(constructionId);

                if (entity != null && entity.isConstructionFinished)
                {
                    var matrix = core.gameBoard.transform;
                    var lerp = Camera.main.gameObject.GetOrCreateComponent<LerpToTarget>();
                    var pos = matrix.MultiplyPoint3x4(new System.Numerics.Vector3(entity.transform.value.Position.X, entity.transform.value.Position.Y, 0));
                    // Game time is captured at click time, so the action carries the time of the
                    // click rather than the time after the pan and delay.
                    var gameTime = core.gameTime.value;

                    
                    lerp.LerpTarget = new Vector3(pos.X, pos.Y, Camera.main.transform.position.z);
                    // The delayed call starts only from the lerp's completion callback, so the
                    // finish action is queued after the camera has reached the construction.
                    lerp.StartLerp(() =>
                    {
                        DOVirtual.DelayedCall(0.3f, () =>
                            {
                                UnityContexts.SharedInstance
                                    .Action
                                    .CreateEntity()
                                    .AddFinishConstructionAction(constructionId, gameTime);                                    
                            });
                    });
                }
            }
        }

        /// <summary>
        /// Same flow as ScrollToConstructionAndFinish, applied to a finished building upgrade and
        /// queuing the upgrade finish action with the game time from the click.
        /// </summary>
        public void ScrollUpgradeAndFinish()
        {
            
            // Workaround to prevent double clicking.
            if (SurvivorPanelStatusUI.finishedClickedViews.Value)
            {
                return;
            }
            
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = core.GetEntityWithId(RawValue);
            
            if (survivorEntity != null && survivorEntity.hasSurvivorIsUpgrading)
            {
                var upgradingId = survivorEntity.survivorIsUpgrading.buildingEntityId;
                var entity = core.GetEntityWithId(upgradingId);
                if (entity != null && entity.isUpgradeFinished)
                {
                    var matrix = core.gameBoard.transform;
                    var lerp = Camera.main.gameObject.GetOrCreateComponent<LerpToTarget>();
                    var pos = matrix.MultiplyPoint3x4(new System.Numerics.Vector3(entity.transform.value.Position.X, entity.transform.value.Position.Y, 0));
                    var gameTime = core.gameTime.value;
                    
                    lerp.LerpTarget = new Vector3(pos.X, pos.Y, Camera.main.transform.position.z);
                    lerp.StartLerp(() =>
                    {
                        DOVirtual.DelayedCall(0.3f, () =>
                        {
                            UnityContexts.SharedInstance
                                .Action
                                .CreateEntity()
                                .AddFinishBuildingUpgradeAction(upgradingId, gameTime);
                        });                        
                    });
                }
            }
        }

        /// <summary>
        /// Same flow for a finished gather job, except the finish action carries only the gather
        /// entity id and no game time.
        /// </summary>
        public void ScrollToGatherAndFinish()
        {
            
            // Workaround to prevent double clicking.
            if (SurvivorPanelStatusUI.finishedClickedViews.Value)
            {
                return;
            }
            
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = core.GetEntityWithId(RawValue);
            
            if (survivorEntity != null && survivorEntity.hasSurvivorIsGathering)
            {
                var gatherId = survivorEntity.survivorIsGathering.buildingEntityId;
                var entity = core.GetEntityWithId(gatherId);

                if (entity != null && entity.isGatherResourceFinished)
                {
                    var matrix = core.gameBoard.transform;
                    var lerp = Camera.main.gameObject.GetOrCreateComponent<LerpToTarget>();
                    var pos = matrix.MultiplyPoint3x4(new System.Numerics.Vector3(entity.transform.value.Position.X, entity.transform.value.Position.Y, 0));
                    
                    lerp.LerpTarget = new Vector3(pos.X, pos.Y, Camera.main.transform.position.z);
                    lerp.StartLerp(() =>
                    {
                        DOVirtual.DelayedCall(0.3f, () =>
                        {
                            UnityContexts.SharedInstance
                                .Action
                                .CreateEntity()
                                .AddFinishGatherResourceAction(gatherId);
                        });                        
                    });
                }
            }
        }

        /// <summary>
        /// Finishes a completed mission at once, without a camera pan, after recording each
        /// participant's progress as it was before the finish.
        /// </summary>
        public void FinishMission()
        {
            // Workaround to prevent double clicking.
            if (SurvivorPanelStatusUI.finishedClickedViews.Value)
            {
                return;
            }
            
            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = core.GetEntityWithId(RawValue);
            if (survivorEntity != null && survivorEntity.hasOnMission)
            {
                var missionId = survivorEntity.onMission.missionId;
                var entity = core.GetEntityWithMission(missionId);

                if (entity != null && entity.isMissionFinished)
                {
                    // Every survivor on the mission, not just this one, is captured with its
                    // experience and level before the finish action exists, so the values stored
                    // in the UI entity are from before any mission rewards.
                    SurvivorMissionInfo[] info = UnityContexts.SharedInstance.Contexts.core
                        .GetEntitiesWithOnMission(missionId)
                        .Select(e => new SurvivorMissionInfo
                                        {
                                            survivorId = e.survivor.survivorId,
                                            experienceBeforeFinishMission = e.experience.value,
                                            levelBeforeFinishMission = e.level.value
                                        }).ToArray();

                    // The snapshot is stored on the UI context before the action is queued, so it
                    // is in place before the finish action is processed.
                    UnityContexts.SharedInstance.UI.ReplaceFinishMissionInfo(missionId, info);

                    var gameTime = core.gameTime.value;
                    
                    UnityContexts.SharedInstance
                        .Action
                        .CreateEntity()
                        .AddFinishMissionAction(missionId, gameTime);
                }

            }
        }

        /// <summary>
        /// Opening the details window moves selection tracking to the survivor template and clears
        /// spot selection; closing it moves tracking back to the spot if the survivor is stationed.
        /// </summary>
        public void IsSurvivorsDetailsWindowChanged(bool newValue)
        {
            if (newValue)
            {
                var coreContext = UnityContexts.SharedInstance.Contexts.core;
                var entity = coreContext.GetEntityWithId(RawValue);

                var survivor = coreContext.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                IsSelectedChanged(false);

                var UIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                if (UIEntity != null)
                {
                    UIEntity.ReplaceSelectedStateListener(survivor.id.value, this);
                }
                // Spot selection is cleared through a command so that no spot stays highlighted
                // while the window works with survivor templates.
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddDeselectSelectedLayerCommand(SelectedLayerType.SurvivorSpots);
            }
            else
            {
                // With spotId Empty no spot entity is found, so an unstationed survivor's listener
                // stays on the template.
                CoreEntity entityId = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorSpot(spotId);
                if (entityId != null)
                {
                    IsSelectedChanged(false);

                    var UIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                    if (UIEntity != null)
                    {
                        UIEntity.ReplaceSelectedStateListener(entityId.id.value, this);
                    }
                }
            }
            
        }

        /// <summary>
        /// Fires when the panel slot this object watches is given to a survivor; the same survivor
        /// is ignored, and a different one rebinds the panel through Setup with that survivor's
        /// core entity id and sets the changed flag.
        /// </summary>
        public void SurvivorInPanelSpotChanged(SurvivorId newValue)
        {
            if (this.survivorId == newValue)
            {
                return;
            }
            CoreContext gameContext = UnityContexts.SharedInstance.Contexts.core;
            var survivor = gameContext.GetEntityWithSurvivor(newValue);
            Setup(survivor.id.value);
            SurvivorChangedViews.Value = true;
        }

        public void SurvivorInPanelSpotRemoved()
        {
        }

        public void NightChanged(NightId newId)
        {
            NightViews.Value = true;
        }

        public void NightRemoved()
        {
            NightViews.Value = false;
        }

        public void LevelChanged(int newValue)
        {
            levelViews.Value = newValue;
        }

        /// <summary>
        /// A removed level is shown as 0 rather than cleared.
        /// </summary>
        public void LevelRemoved()
        {
            LevelChanged(0);
        }

        public void WeaponTemplateChanged(TemplateId newValue)
        {
            WeaponIdViews.Value = newValue.value;
        }

        /// <summary>
        /// Clearing instead of setting a value leaves no weapon id shown once the template is
        /// removed.
        /// </summary>
        public void WeaponTemplateRemoved()
        {
            WeaponIdViews.Clear();
        }

        public void AmmoPerNightChanged(int newValue)
        {
            ammoStatViews.Value = newValue;
        }

        public void AmmoPerNightRemoved()
        {
            ammoStatViews.Clear();
        }

        /// <summary>
        /// Unlike NightViews, which is forced to true on change and false on removal, the day view
        /// mirrors the boolean passed in.
        /// </summary>
        public void IsDayChanged(bool newValue)
        {
            DayViews.Value = newValue;
        }
    }

    /// <summary>
    /// Serializable so Unity stores its remaining time, progress and finish views as one nested
    /// group on the object that holds it.
    /// </summary>
    [System.Serializable]
    public class StatusViews
    {
        public GameTimeViews remainingTimeViews;
        public FloatViews remainingProgressViews;
        public BoolViews finishViews;
    }
}
