/*
 * Shows a floating panel over a ruined building. Selection, construction and
 * survivor-movement-mode flags are cached, and the selection views show only when the ruin is
 * selected, not under construction and not in movement mode. The position is the building's
 * transform plus a UI offset. The offset is read from the corresponding building UI entity, whose
 * listener is attached once RuinChanged supplies the ruin data. Repair and destroy buttons post
 * actions keyed by RawValue, and CleanUp resets both the cache and the views.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity
{	
	public class BuildingRuinUI : CoreEntityStateView, IInSurvivorMovementModeUniqueStateListener, IConstructionEventListener, IRuinStateListener, ITransformStateListener, IBuildingUIOffsetStateListener, ISelectedStateListener, IDayUniqueStateListener, IBuildingTemplateStateListener, ILevelStateListener
	{
        /// <summary>
        /// These three flags are cached because each arrives through a separate listener, and
        /// UpdateShowUI combines them.
        /// </summary>
        bool isInSurvivorMovementMode;
        /// <summary>
        /// Only ever set true here; CleanUp is the only place that resets it.
        /// </summary>
        bool isConstruction;
        bool isSelected;
        /// <summary>
        /// Set by RuinChanged; ConstructionAddedOrRemoved uses it to look up a construction for
        /// this ruin.
        /// </summary>
        BuildingId buildingId;

        /// <summary>
        /// These are System.Numerics vectors and are converted to Unity vectors only when written
        /// to the views.
        /// </summary>
        Vector2 uiOffset = Vector2.Zero;
        Vector2 buildingPosition = Vector2.Zero;

        public Vector2Views positionViews;
        public BoolViews isSelectedViews;
        public BoolViews dayViews;
        public StringViews buildingTemplateIdViews;
        public IntViews levelViews;


        /// <summary>
        /// Add, unlike Replace, requires that the listener entity does not already carry any of
        /// these components.
        /// </summary>
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.AddInSurvivorMovementModeUniqueStateListener(this);
            listener.AddConstructionEventListener(this);
            listener.AddRuinStateListener(identifier, this);
            listener.AddTransformStateListener(identifier, this);
            listener.AddSelectedStateListener(identifier, this);
            listener.AddDayUniqueStateListener(this);
            listener.AddBuildingTemplateStateListener(identifier, this);
            listener.AddLevelStateListener(identifier, this);
        }

        #region Callbacks
        public void OnRepairClicked()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddRepairBuildingAction(RawValue);
        }
        
        public void OnDestroyClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddDestroyRuinAction(RawValue);
        }
        #endregion
        
        public void IsInSurvivorMovementModeChanged(bool newValue)
        {
            isInSurvivorMovementMode = newValue;
            UpdateShowUI();
        }

        /// <summary>
        /// The ids passed in are ignored. Once any construction exists for this buildingId the flag
        /// stays true, and the panel is hidden.
        /// </summary>
        void IConstructionEventListener.ConstructionAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithConstruction(buildingId);
            if (entity != null)
            {
                isConstruction = true;
                UpdateShowUI();
            }
        }
        
        /// <summary>
        /// The offset listener is attached only if a building UI entity corresponds to this ruin.
        /// Otherwise the offset stays at its last value, zero after CleanUp.
        /// </summary>
        public void RuinChanged(SVShared.BuildingId newBuildingId, BuildingClass newBuildingClass)
        {
            buildingId = newBuildingId;
            UIEntity buildingUIEntity = UnityContexts.SharedInstance.UI.GetEntityWithCorrespondingBuilding(RawValue);
            if (buildingUIEntity != null)
            {
                UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                listenerEntity.ReplaceBuildingUIOffsetStateListener(buildingUIEntity.id.value, this);
            }
        }

        /// <summary>
        /// Stops listening for offsets but keeps the last offset, so the position does not jump.
        /// </summary>
        public void RuinRemoved()
        {
            UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity != null && listenerEntity.hasBuildingUIOffsetStateListener)
            {
                listenerEntity.RemoveBuildingUIOffsetStateListener();
            }
        }

        /// <summary>
        /// For example, a building at (10, 4) with an offset of (0, 2) puts the panel at (10, 6).
        /// </summary>
        private void UpdatePositionViews()
        {
            positionViews.Value = Shared2Unity.Convert(uiOffset + buildingPosition);   			
        }
        
        
        public void TransformChanged(Transform2D newValue)
        {
            buildingPosition = newValue.Position;
            UpdatePositionViews();
        }

        /// <summary>
        /// Resetting only the building part keeps any current offset, so the panel then sits at the
        /// offset alone.
        /// </summary>
        public void TransformRemoved()
        {
            buildingPosition = Vector2.Zero;
            UpdatePositionViews();
        }

        public void BuildingUIOffsetChanged(Vector2 newValue)
        {
            uiOffset = newValue;
            UpdatePositionViews();
        }

        public void BuildingUIOffsetRemoved()
        {
            uiOffset = Vector2.Zero;
            UpdatePositionViews();
        }

        /// <summary>
        /// The field is updated first, so later construction or movement-mode changes reuse this
        /// value.
        /// </summary>
        public void IsSelectedChanged(bool newValue)
        {
            isSelected = newValue;
            UpdateShowUI(newValue);
        }

        /// <summary>
        /// Uses the last known selection value so that a change in construction or movement mode
        /// cannot reveal an unselected ruin.
        /// </summary>
        private void UpdateShowUI()
        {
            isSelectedViews.Value = isSelected && !isConstruction && !isInSurvivorMovementMode;
        }

        /// <summary>
        /// Gives the same result as the parameterless version as long as the argument equals the
        /// cached field, which is always the case for the one caller.
        /// </summary>
        private void UpdateShowUI(bool isSelected)
        {
            isSelectedViews.Value = isSelected && !isConstruction && !isInSurvivorMovementMode;
        }

        public void IsDayChanged(bool newValue)
        {
            dayViews.Value = newValue;
        }

        /// <summary>
        /// Resets every cached value, so a reused view starts as unselected, at the origin and
        /// without a building id.
        /// </summary>
        protected override void CleanUp()
        {        	
            isInSurvivorMovementMode = false;
            isConstruction = false;
            isSelected = false;
            buildingId = BuildingId.Empty;
            uiOffset = System.Numerics.Vector2.Zero;
            buildingPosition = System.Numerics.Vector2.Zero;
            isSelectedViews.Clear();
            positionViews.Clear();
            dayViews.Clear();
            buildingTemplateIdViews.Clear();
            levelViews.Clear();
        }

        /// <summary>
        /// The view shows the template id's raw value; removing the template clears the view.
        /// </summary>
        void IBuildingTemplateStateListener.BuildingTemplateChanged(TemplateId newTemplateId)
        {
            buildingTemplateIdViews.Value = newTemplateId.value;
        }

        void IBuildingTemplateStateListener.BuildingTemplateRemoved()
        {
            buildingTemplateIdViews.Clear();
        }

        /// <summary>
        /// The level is passed through unchanged, and removing it clears the view.
        /// </summary>
        void ILevelStateListener.LevelChanged(Int32 newValue)
        {
            levelViews.Value = newValue;
        }

        void ILevelStateListener.LevelRemoved()
        {
            levelViews.Clear();
        }
    }
}
