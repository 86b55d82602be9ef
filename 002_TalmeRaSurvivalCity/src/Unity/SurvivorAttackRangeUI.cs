/*
 * Drives a survivor's attack-range marker from entity state callbacks. Position combines x and y
 * from the 2D transform of the spot the survivor is stationed in with the survivor's negated
 * height in z, and rotation comes from that same transform. Visibility depends on four flags
 * (night, movement mode, building selection, dragging) and is recomputed whenever any of them
 * changes. InitializeListener subscribes to the survivor's own states, to game-wide unique states
 * and to drag info keyed by the survivor's SurvivorId. Each stationing change moves the transform
 * listener to the new spot's entity.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorAttackRangeUI : CoreEntityStateView, IAttackRangeStateListener, IHeightStateListener, INightUniqueStateListener, IInSurvivorMovementModeUniqueStateListener, ISelectedBuildingAddedOrRemovedEventListener, IStationedInSurvivorSpotStateListener, ITransformStateListener, ISurvivorBeingDraggedInfoTargetListener
    {
        public Vector3Views PositionViews;
        public FloatViews RotationViews;
        public Shape2DViews AttackRangeShapeViews;
        public BoolViews IsShownViews;
        public BoolViews IsNightViews;

        private Vector3 position;
        private bool isBuildingSelected;
        private bool isInNight;
        private bool isInSurvivorMovementMode;
        private bool isBeingDragged;
        /// <summary>
        /// Cached during InitializeListener because the drag-info listener is keyed by SurvivorId,
        /// not by the CoreEntityId used for the other subscriptions.
        /// </summary>
        private SurvivorId survivorId;

        public void AttackRangeChanged(Shape2D newShape)
        {
            AttackRangeShapeViews.Value = newShape;
        }

        public void AttackRangeRemoved()
        {
            // With no attack range, the shape views show the default Shape2D.
            AttackRangeShapeViews.Value = default(Shape2D);
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceAttackRangeStateListener(identifier, this);
            listener.ReplaceHeightStateListener(identifier, this);
            listener.ReplaceStationedInSurvivorSpotStateListener(identifier, this);

            listener.ReplaceNightUniqueStateListener(this);
            listener.ReplaceInSurvivorMovementModeUniqueStateListener(this);
            listener.ReplaceSelectedBuildingAddedOrRemovedEventListener(this);

            // Listen to survivor being dragged
            var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(identifier);
            // Reads the survivor component of the core entity without a check, so that entity must
            // exist and carry it when InitializeListener runs.
            survivorId = survivorEntity.survivor.survivorId;
            listener.ReplaceSurvivorBeingDraggedInfoTargetListener(survivorId, this);
        }

        public void HeightChanged(float newValue)
        {
            // Height is stored negated in z, so a height of 2 gives z = -2; x and y keep the last
            // transform position.
            position.z = -newValue;
            PositionViews.Value = position;
        }

        public void HeightRemoved()
        {
            position.z = 0;
            PositionViews.Value = position;
        }

        private void UpdateShowAttackRangeUI()
        {
            // && binds tighter than ||. In movement mode, with no drag and no building selected,
            // the marker shows. At night with a building selected it shows regardless of mode or
            // drag. In daytime with a building selected it is hidden.
            IsShownViews.Value = isInSurvivorMovementMode && !isBeingDragged && !isBuildingSelected || isInNight && isBuildingSelected;
        }

        public void NightChanged(NightId nightId)
        {
            // The NightId is ignored; any night sets the flag.
            isInNight = true;
            IsNightViews.Value = true;
            UpdateShowAttackRangeUI();
        }

        public void NightRemoved()
        {
            isInNight = false;
            IsNightViews.Value = false;
            UpdateShowAttackRangeUI();
        }

        public void IsInSurvivorMovementModeChanged(bool value)
        {
            isInSurvivorMovementMode = value;
            UpdateShowAttackRangeUI();
        }

        void ISelectedBuildingAddedOrRemovedEventListener.SelectedBuildingAddedOrRemoved(System.Collections.Generic.ICollection<CoreEntityId> coreEntities)
        {
            var count = coreEntities.Count;
            // Any non-empty selection counts as a selected building.
            isBuildingSelected = count > 0;
            UpdateShowAttackRangeUI();
        }

        public void StationedInSurvivorSpotChanged(CoreEntityId newSpotId)
        {
            // Replacing the transform listener on this view's UI entity means only the current
            // spot's transform is followed.
            var survivorEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            survivorEntity.ReplaceTransformStateListener(newSpotId, this);
        }

        public void StationedInSurvivorSpotRemoved()
        {
            var survivorEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // After the spot listener is dropped, x and y are reset while the height in z is kept.
            survivorEntity.RemoveTransformStateListener();
            TransformRemoved();
        }

        public void TransformChanged(System.Numerics.Transform2D transform)
        {
            // The conversion would overwrite z, so the height offset set in HeightChanged is
            // restored after it.
            var z = position.z;
            position = Shared2Unity.Convert(transform.Position);
            position.z = z;
            PositionViews.Value = position;
            RotationViews.Value = transform.ScaledRotation;
        }

        public void TransformRemoved()
        {
            // z is left alone so the height offset survives losing the transform.
            position.x = 0;
            position.y = 0;
            PositionViews.Value = position;
            RotationViews.Value = 0;
        }

        protected override void CleanUp()
        {
            // Only the visibility flags are reset; position, survivorId and the views keep their
            // values.
            isBuildingSelected = false;
            isInNight = false;
            isInSurvivorMovementMode = false;
            isBeingDragged = false;
        }

        void ISurvivorBeingDraggedInfoTargetListener.SurvivorBeingDraggedInfoAdded(UIEntityId entityId, SurvivorBeingDraggedInfoComponent component)
        {
            isBeingDragged = true;
            UpdateShowAttackRangeUI();
        }

        void ISurvivorBeingDraggedInfoTargetListener.SurvivorBeingDraggedInfoRemoved(UIEntityId entityId, SurvivorBeingDraggedInfoComponent component)
        {
            // The guard skips the visibility recompute when no drag was recorded.
            if (isBeingDragged)
            {
                isBeingDragged = false;
                UpdateShowAttackRangeUI();
            }
        }
    }
}
