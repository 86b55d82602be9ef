/*
 * Base class for building overlays. It places the UI at the building's position plus a UI offset
 * taken from a separate UI entity that corresponds to the building. It also tracks the current
 * building id and class, selection and daytime, and pushes visibility through the subclass's
 * IsUiShown. InitializeListener resets the shared views and flags, then lets the subclass
 * subscribe, then registers the common listeners. BuildingChanged hooks the offset listener and
 * then calls the subclass hook BuildingHasChanged.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Vector2 = System.Numerics.Vector2;

namespace TalmeRa.SurvivalCity.Unity
{
  public abstract class BuildingUIBase : CoreEntityStateView, ITransformStateListener, ISelectedStateListener, IDayUniqueStateListener, IBuildingStateListener, IBuildingUIOffsetStateListener
  {
    public BoolViews isShownViews;

    public Vector2Views positionViews;

    public BoolViews isSelectedViews;

    public BoolViews beingDraggedViews;

    public BoolViews dayViews;

    public BoolViews rushBuildingViews;

    protected bool showUi = true;

    protected bool hasDay = true;

    /// <summary>
    /// Added to buildingPosition to get the displayed position.
    /// </summary>
    protected Vector2 uiOffset = Vector2.Zero;

    protected Vector2 buildingPosition = Vector2.Zero;

    protected BuildingId buildingId;

    protected BuildingClass buildingClass;

    protected bool isRushBuildingEnabled = false;

    protected bool isSelected;

    public abstract void InitializeBuildingListener(CoreEntityId identifier, UIEntity listener);
    public abstract bool IsUiShown();

    protected virtual void BuildingHasChanged(BuildingId newBuildingId, BuildingClass newBuildingType)
    {
    }

    /// <summary>
    /// The reset comes before registration, so a reused view does not carry state from its previous
    /// entity into the first callbacks.
    /// </summary>
    public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
    {
      this.isShownViews.Clear();
      this.positionViews.Clear();
      this.isSelectedViews.Clear();
      this.beingDraggedViews.Clear();
      this.dayViews.Clear();
      this.isRushBuildingEnabled = false;
      this.hasDay = true;
      this.showUi = true;

      InitializeBuildingListener(identifier, listener);

      listener.ReplaceTransformStateListener(identifier,this);
      listener.ReplaceSelectedStateListener(identifier, this);
      listener.ReplaceBuildingStateListener(identifier, this);
      listener.ReplaceDayUniqueStateListener(this);
    }

    public void BuildingChanged(BuildingId newBuildingId, BuildingClass newBuildingClass)
    {
      this.buildingId = newBuildingId;
      this.buildingClass = newBuildingClass;

      // The offset lives on a UI entity that corresponds to this core entity. When no such entity
      // exists, no offset listener is attached and the offset keeps its current value.
      var buildingUIEntity = UnityContexts.SharedInstance.UI.GetEntityWithCorrespondingBuilding(this.RawValue);
      if (buildingUIEntity != null)
      {
        var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
        // The subscription is placed on this view's own listener entity but keyed by the
        // corresponding UI entity's id.
        listener.ReplaceBuildingUIOffsetStateListener(buildingUIEntity.id.value, this);
      }

      this.BuildingHasChanged(newBuildingId, newBuildingClass);
      UpdateShowUi();
    }

    public void BuildingRemoved()
    {
      this.buildingId = BuildingId.Empty;
      this.uiOffset = Vector2.Zero;

      var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
      if(listener != null && listener.hasBuildingUIOffsetStateListener)
        listener.RemoveBuildingUIOffsetStateListener();

      UpdateShowUi();
    }

    public void IsSelectedChanged(bool newValue)
    {
      // Selection shows only during the day, though the raw selection is still stored.
      this.isSelectedViews.Value = newValue && this.hasDay;
      this.isSelected = newValue;
    }

    private void UpdatePositionViews()
    {
      // For example, an offset of (0,2) and a position of (5,3) place the UI at (5,5) before
      // converting to Unity coordinates.
      this.positionViews.Value = Shared2Unity.Convert(this.uiOffset + this.buildingPosition);
    }

    public void TransformChanged(System.Numerics.Transform2D newValue)
    {
      this.buildingPosition = newValue.Position;
      UpdatePositionViews();
    }

    public void TransformRemoved()
    {
      buildingPosition = Vector2.Zero;
      UpdatePositionViews();
    }

    protected void UpdateShowUi()
    {
      this.isShownViews.Value = this.IsUiShown();
    }

    public void IsDayChanged(bool day)
    {
      // Day also resets showUi, so nightfall hides the UI and morning re-enables it. This
      // overwrites any value a subclass set earlier.
      this.showUi = day;
      this.hasDay = day;
      this.dayViews.Value = day;
      this.UpdateShowUi();
    }

    public void BuildingUIOffsetChanged(Vector2 newValue)
    {
      this.uiOffset = newValue;
      this.UpdatePositionViews();
    }

    public void BuildingUIOffsetRemoved()
    {
      this.uiOffset = Vector2.Zero;
      this.UpdatePositionViews();
    }
  }
}
