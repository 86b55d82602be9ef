/*
 * Shows the upgrade overlay for one building entity: its position, upgrade progress, remaining
 * time, template, level and selection, plus day, evening, paused and finished state. Listener
 * callbacks write each incoming value into every bound view. UpgradeChanged stores the full
 * duration that later remaining-time updates divide by, so it must arrive first for the progress
 * fraction to make sense. The finished and paused flags are combined in one place, so they can
 * arrive in either order. Clicks create action entities that finish the upgrade or assign a
 * survivor.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
  public class BuildingUpgradeUI : CoreEntityStateView,  IUpgradeStateListener, ITransformStateListener, IRemainingUpgradeTimeStateListener, IUpgradeFinishedStateListener, IDayUniqueStateListener, IBuildingTemplateStateListener, ISelectedStateListener, IEveningUniqueStateListener, IUpgradePausedStateListener, IFinishBuildingUpgradeCommandGroupEventListener, ILevelStateListener
  {
    public Vector2View[] positionViews;

    public FloatView[] progressViews;

    public BoolView[] UpgradeFinishedViews;

    public BoolView[] isShownView;

    public BoolView[] isEveningViews;

    public BoolView[] isSelectedViews;

    public GameTimeView[] buildingTimeViews;

    public StringView[] buildingTypeViews;

    public BoolViews upgradePausedViews;

    public BoolViews upgradeFinishedClickedViews;

    public IntViews levelViews;

    private GameTime duration;

    private bool isFinished;

    private bool isPaused;

    public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
    {
      // Most subscriptions are keyed to this building's id. The day, evening and finish-command
      // listeners are registered without an id and receive global events.
      listener.ReplaceUpgradeStateListener(identifier, this);
      listener.ReplaceRemainingUpgradeTimeStateListener(identifier, this);
      listener.ReplaceTransformStateListener(identifier, this);
      listener.ReplaceUpgradeFinishedStateListener(identifier, this);
      listener.ReplaceDayUniqueStateListener(this);
      listener.ReplaceBuildingTemplateStateListener(identifier, this);
      listener.ReplaceSelectedStateListener(identifier, this);
      listener.ReplaceEveningUniqueStateListener(this);
      listener.ReplaceUpgradePausedStateListener(identifier, this);
      listener.ReplaceFinishBuildingUpgradeCommandGroupEventListener(this);
      listener.ReplaceLevelStateListener(identifier,this);
    }

    /// <summary>
    /// Creates two actions in sequence. The first grants finish-building experience with the
    /// building's height and position, and height falls back to 0 when the entity has no height
    /// component. The second finishes the upgrade, stamped with the core context's current game
    /// time.
    /// </summary>
    public void OnFinishedClicked()
    {
      var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(this.RawValue);
      UnityContexts.SharedInstance.Action.CreateEntity().AddFinishBuildingAction(
        (int)coreEntity.experienceForFinishBuilding.value, coreEntity.hasHeight ? coreEntity.height.value : 0,
        coreEntity.transform.value.Position);

      var time =
        UnityContexts.SharedInstance.Contexts.core.gameTime.value;
      UnityContexts.SharedInstance.Action.CreateEntity().AddFinishBuildingUpgradeAction(
        this.RawValue, time);
    }

    public void OnAssignNewSurvivorClick()
    {
      var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(this.RawValue);
      // Passes the building's current remaining upgrade time along with the assignment, marked as
      // an upgrade activity.
      UnityContexts.SharedInstance.Action.CreateEntity().AddAssignNewSurvivorAction(this.RawValue,PausableActivityType.Upgrade, coreEntity.remainingUpgradeTime.value);
    }

    public void UpgradeChanged(GameTime startTime, GameTime endTime, string upgradeResource)
    {
      // Keeps the total upgrade length so RemainingUpgradeTimeChanged can turn a remaining time
      // into a fraction.
      this.duration = endTime - startTime;
    }

    public void UpgradeRemoved()
    {

    }

    public void TransformChanged(System.Numerics.Transform2D value)
    {
      foreach (var view in this.positionViews)
      {
        view.RawValue = Shared2Unity.Convert(value.Position);
      }

    }

    public void TransformRemoved()
    {
      foreach (var view in this.positionViews)
      {
        view.RawValue = UnityEngine.Vector2.zero;
      }
    }

    public void RemainingUpgradeTimeChanged(GameTime newValue)
    {
      foreach (var prograssView in progressViews)
      {
        // Gives the fraction of time still remaining, not the fraction done. For example, 30
        // remaining of a 120 duration gives 0.25, and the value falls toward 0 as the upgrade
        // proceeds.
        prograssView.RawValue = newValue / duration;
      }

      foreach (var buildingTimeView in buildingTimeViews)
      {
        buildingTimeView.RawValue = newValue;
      }
    }

    public void RemainingUpgradeTimeRemoved()
    {

    }

    public void IsUpgradeFinishedChanged(bool value)
    {
      isFinished = value;
      UpdateButtonLayout();
    }

    public void BuildingTemplateChanged(TemplateId newTemplateId)
    {
      foreach (var buildingTypeView in buildingTypeViews)
      {
        buildingTypeView.RawValue = newTemplateId.value;
      }
    }

    public void BuildingTemplateRemoved()
    {

    }

    public void IsSelectedChanged(bool isSelected)
    {
      foreach (var isSelectedView in isSelectedViews)
      {
        isSelectedView.RawValue = isSelected;
      }
    }

    public void IsEveningChanged(bool isEvening)
    {
      foreach (var boolView in isEveningViews)
      {
        boolView.RawValue = isEvening;
      }
    }

    public void IsDayChanged(bool day)
    {
      foreach (var boolView in isShownView)
      {
        // Daytime alone drives the shown views; this class has no other visibility condition.
        boolView.RawValue = day;
      }
    }

    public void IsUpgradePausedChanged(bool newValue)
    {
      this.isPaused = newValue;
      this.UpdateButtonLayout();
    }

    /// <summary>
    /// The finish views are true only when the upgrade is finished and not paused. For example,
    /// finished=true and paused=true hides them, while the paused views show instead.
    /// </summary>
    private void UpdateButtonLayout()
    {
      foreach (var boolView in this.UpgradeFinishedViews)
      {
        boolView.RawValue = this.isFinished && !this.isPaused;
      }
      this.upgradePausedViews.Value = this.isPaused;
    }

    /// <summary>
    /// The listener hears finish commands for every entity, so only commands whose target id
    /// matches this building mark the finish as clicked. Once set, the clicked flag stays true
    /// until CleanUp, because the removed callback does nothing.
    /// </summary>
    public void FinishBuildingUpgradeCommandAdded(CommandEntityId entityId, FinishBuildingUpgradeCommandComponent component)
    {
      if (component.entityId == this.RawValue)
      {
        this.upgradeFinishedClickedViews.Value = true;
      }
    }

    public void FinishBuildingUpgradeCommandRemoved(CommandEntityId entityId,
      FinishBuildingUpgradeCommandComponent component)
    {
    }

    protected override void CleanUp()
    {
      this.ClearViews(this.positionViews);
      this.ClearViews(this.progressViews);
      this.ClearViews(this.UpgradeFinishedViews);
      this.ClearViews(this.isShownView);
      this.ClearViews(this.buildingTimeViews);
      this.ClearViews(this.buildingTypeViews);
      this.ClearViews(this.isSelectedViews);
      this.ClearViews(this.isEveningViews);
      this.upgradePausedViews.Clear();
      this.upgradeFinishedClickedViews.Clear();
    }

    void ILevelStateListener.LevelChanged(int newValue)
    {
      this.levelViews.Value = newValue;
    }

    void ILevelStateListener.LevelRemoved()
    {
      this.levelViews.Clear();
    }
  }
}
