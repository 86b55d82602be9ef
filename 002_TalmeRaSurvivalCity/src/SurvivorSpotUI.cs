/*
 * Presents one survivor spot: its position, facing, view angle, selection, night and visibility
 * state, plus the survivor stationed in it. InitializeListener subscribes this view to the spot's
 * core states and to the shared night, movement mode, selected building, consumable and defeat
 * states. Each callback either writes straight to its views or updates a flag. UpdateShowSpots
 * recomputes visibility from four flags whenever one of them changes. A stationed survivor is
 * handed to SurvivorUI and DraggableSurvivorController, and OnClick routes each click to
 * deselecting, swapping or selecting the survivor.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

public class SurvivorSpotUI : CoreEntityStateView,
    TalmeRa.SurvivalCity.Unity.UI.IStationedInSurvivorSpotTargetListener,
    TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotStateListener,
    TalmeRa.SurvivalCity.Unity.UI.ITransformStateListener,
    TalmeRa.SurvivalCity.Unity.UI.IHeightStateListener,
    TalmeRa.SurvivalCity.Unity.UI.ISelectedStateListener,
    TalmeRa.SurvivalCity.Unity.UI.INightUniqueStateListener,
    TalmeRa.SurvivalCity.Unity.UI.IInSurvivorMovementModeUniqueStateListener,
    TalmeRa.SurvivalCity.Unity.UI.ISelectedBuildingAddedOrRemovedEventListener,
    TalmeRa.SurvivalCity.Unity.UI.IConsumableSelectedUniqueStateListener,
    TalmeRa.SurvivalCity.Unity.UI.ISurvivorCanMoveInSpotStateListener,
    TalmeRa.SurvivalCity.Unity.UI.IDefeatUniqueStateListener
{
    #region Inspector
    public GameObject DraggedSurvivorPrefab;
    public SurvivorUI SurvivorUI;
    public DraggableSurvivorController DraggableSurvivorController;
    public DroppableSpotController DroppableSpotController;

    public Vector3Views positionViews;
    public FloatView[] viewAngleViews;
    public FloatViews rotationViews;
    public BoolView[] isShownViews;
    public BoolView[] selectedViews;
    public BoolView[] hasSurvivorViews;
    public BoolView[] nightViews;
    public BoolViews isSnappedViews;
    public FloatViews dragDistanceViews;
    public BoolViews survivorCanMoveInSpotViews;
    #endregion

    /// <summary>
    /// Flags that UpdateShowSpots reads together; each one is set only by its own listener
    /// callback.
    /// </summary>
    bool isBuildingSelected = false;
    bool isInSurvivorMovementMode = false;
    bool isInNight = false;
    bool isDefeat = false;
    UnityEngine.Vector3 position;
    /// <summary>
    /// Last view angle from the spot state and last facing in degrees from the transform, kept so
    /// either callback, or a survivor leaving, can reapply both values.
    /// </summary>
    float cachedViewAngle = 0f, cachedViewDirection = 0f;

    #region CoreState
    public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
    {
        listener.ReplaceSurvivorSpotStateListener(identifier, this);
        listener.ReplaceStationedInSurvivorSpotTargetListener(identifier, this);
        listener.ReplaceTransformStateListener(identifier, this);
        listener.ReplaceSelectedStateListener(identifier, this);
        listener.ReplaceNightUniqueStateListener(this);
        listener.ReplaceInSurvivorMovementModeUniqueStateListener(this);
        listener.ReplaceSelectedBuildingAddedOrRemovedEventListener(this);
        listener.ReplaceHeightStateListener(identifier, this);
        listener.ReplaceConsumableSelectedUniqueStateListener(this);
        listener.ReplaceSurvivorCanMoveInSpotStateListener(identifier, this);
        listener.ReplaceDefeatUniqueStateListener(this);

        // Unity's object test, so an unassigned or destroyed controller is skipped.
        if (DroppableSpotController)
        {
            DroppableSpotController.SetUpForSpot(RawValue);
        }
    }
    #endregion

    public bool IsASurvivorSpotSelected()
    {
        return UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.Selected)).count > 0;
    }

    public void OnClick()
    {
        // Order matters here. A click on the selected spot deselects it. A click on a spot that
        // can be moved to, while some spot is selected, swaps the two. Only when neither applies
        // does the click try to select the stationed survivor.
        if (DroppableSpotController != null)
        {
            if (DroppableSpotController.IsSelected)
            {
                DroppableSpotController.DeselectSpotAndSelectBuilding();
                return;
            }
            else if (IsASurvivorSpotSelected() && DroppableSpotController.CanBeMovedTo)
            {
                DroppableSpotController.SwapWithSelectedSpot();
                return;
            }
        }

        // Reached when there is no drop controller or when neither spot action applied.
        if (DraggableSurvivorController.CanMove)
        {
            DraggableSurvivorController.Select();
        }
    }

    #region ISurvivorSpotStateListener
    public void SurvivorSpotChanged(SurvivorSpotId spotId, float viewDirection, float viewAngle, System.Numerics.Vector2 offset)
    {
        // Only viewAngle is used; the facing comes from cachedViewDirection, which
        // TransformChanged fills from the transform rotation.
        cachedViewAngle = viewAngle;
        SetViewValues(viewAngle, cachedViewDirection);
    }

    public void SurvivorSpotRemoved()
    {
        // Zeroes the views but leaves the caches, so a later survivor removal reapplies the last
        // cached values.
        SetViewValues(0, 0);
    }
    #endregion

    #region ITransformListener
    public void TransformChanged(System.Numerics.Transform2D value)
    {
        var pos = value.Position;
        position.x = pos.X;
        position.y = pos.Y;
        positionViews.Value = position;
        // ScaledRotation is converted from radians to degrees, so pi/2 becomes about 90; the
        // result is cached for SetViewValues.
        cachedViewDirection = value.ScaledRotation * Mathf.Rad2Deg;
        rotationViews.Value = cachedViewDirection;
    }

    /// <summary>
    /// Only x and y are reset; z from the height and the rotation views keep their values.
    /// </summary>
    public void TransformRemoved()
    {
        position.x = 0;
        position.y = 0;
        positionViews.Value = position;
    }
    #endregion

    public void IsSelectedChanged(bool isSelected)
    {
        foreach (var boolView in selectedViews)
        {
            boolView.RawValue = isSelected;
        }
    }

    #region INightUniqueStateListener
    public void NightChanged(NightId nightId)
    {
        // The flag is set before UpdateShowSpots so that visibility sees the new night state.
        isInNight = true;
        UpdateShowSpots();
        foreach (var boolView in nightViews)
        {
            boolView.RawValue = true;
        }
    }

    public void NightRemoved()
    {
        isInNight = false;
        UpdateShowSpots();
        foreach (var boolView in nightViews)
        {
            boolView.RawValue = false;
        }
    }
    #endregion

    #region IInSurvivorMovementModeUniqueStateListener
    public void IsInSurvivorMovementModeChanged(bool value)
    {
        isInSurvivorMovementMode = value;
        UpdateShowSpots();
    }
    #endregion

    #region ISelectedBuildingAddedOrRemovedEventListener
    /// <summary>
    /// Any non-empty collection counts as a building being selected.
    /// </summary>
    void ISelectedBuildingAddedOrRemovedEventListener.SelectedBuildingAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
    {
        var count = coreEntities.Count;
        isBuildingSelected = count > 0;
        UpdateShowSpots();
    }
    #endregion

    private void UpdateShowSpots()
    {
        foreach (var boolView in isShownViews)
        {
            // A spot is shown unless the game is lost, and then only in survivor movement mode
            // with no building selected, or at night with a building selected. Example: night,
            // building selected and no defeat give !false && (false || true) = true; movement mode
            // with a building selected outside night gives false.
            boolView.RawValue = !isDefeat && ((isInSurvivorMovementMode && !isBuildingSelected) || (isInNight && isBuildingSelected));
        }
    }

    private void SetViewValues(float angle, float rotation)
    {
        foreach (var angleView in viewAngleViews)
        {
            angleView.RawValue = angle;
        }
        rotationViews.Value = rotation;
    }

    #region IHeightListener
    public void HeightChanged(float newValue)
    {
        // Height is stored negated on z, so a height of 1.5 gives z = -1.5.
        position.z = -newValue;
        positionViews.Value = position;
    }

    public void HeightRemoved()
    {
        position.z = 0;
        positionViews.Value = position;
    }

    #endregion

    #region IHasSurvivorListener
    public void StationedInSurvivorSpotAdded(CoreEntityId entityId,
        StationedInSurvivorSpotComponent component)
    {
        foreach (var boolView in hasSurvivorViews)
        {
            boolView.RawValue = true;
        }

        // Both children are set up with the survivor's entity id, not the spot's.
        SurvivorUI.SetUpForSurvivor(entityId);
        DraggableSurvivorController.SetUpForSurvivor(entityId);
    }

    public void StationedInSurvivorSpotRemoved(CoreEntityId entityId,
        StationedInSurvivorSpotComponent component)
    {
        foreach (var boolView in hasSurvivorViews)
        {
            boolView.RawValue = false;
        }

        SurvivorUI.CleanUp();
        DraggableSurvivorController.CleanUp();
        // Restores the spot's own view angle and facing from the caches.
        SetViewValues(cachedViewAngle, cachedViewDirection);
    }
    #endregion

    #region IConsumableSelectedUniqueStateListener
    public void IsConsumableSelectedChanged(bool newValue)
    {
        // Writes visibility directly without using the flags: a selected consumable hides every
        // spot, and the next UpdateShowSpots call overwrites this.
        foreach (var boolView in isShownViews)
        {
            boolView.RawValue = !newValue;
        }
    }
    #endregion

    protected override void CleanUp()
    {
        // Child controllers are cleaned first; then the flags and caches return to their initial
        // values and every view is cleared.
        SurvivorUI.CleanUp();

        if (DroppableSpotController)
        {
            DroppableSpotController.CleanUp();
        }

        isInNight = false;
        isBuildingSelected = false;
        isInSurvivorMovementMode = false;
        isDefeat = false;
        cachedViewAngle = 0;
        cachedViewDirection = 0;
        positionViews.Clear();
        ClearViews(viewAngleViews);
        rotationViews.Clear();
        isSnappedViews.Clear();
        dragDistanceViews.Clear();
        ClearViews(isShownViews);
        ClearViews(selectedViews);
        ClearViews(hasSurvivorViews);
        ClearViews(nightViews);
        survivorCanMoveInSpotViews.Clear();
    }

    #region ISurvivorCanMoveInSpotStateListener

    void ISurvivorCanMoveInSpotStateListener.IsSurvivorCanMoveInSpotChanged(bool newValue)
    {
        survivorCanMoveInSpotViews.Value = newValue;
    }
    #endregion

    #region IDefeatUniqueStateListener
    void IDefeatUniqueStateListener.DefeatChanged(Costs newNightRestartCosts)
    {
        // The restart costs are ignored; defeat only hides the spots through UpdateShowSpots.
        isDefeat = true;
        UpdateShowSpots();
    }

    void IDefeatUniqueStateListener.DefeatRemoved()
    {
        isDefeat = false;
        UpdateShowSpots();
    }
    #endregion
}
