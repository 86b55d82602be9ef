/*
 * Drives the per-building HUD on top of BuildingUIBase, tracking upgrade, gather, next-upgrade,
 * finished and survivor-movement state. Every change to those flags passes through one recompute
 * that decides whether the upgrade and rush buttons appear. Visibility requires the base show
 * flag, daytime and not being in survivor movement mode. When the building changes, its template's
 * balance values decide whether rushing is allowed and whether survivor spots exist. Clicks either
 * create action entities or, for rotation, a command entity directly.
 */
using System;
using Entitas;
using HutongGames.PlayMaker;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using GameTime = TalmeRa.SurvivalCity.GameTime;

namespace TalmeRa.SurvivalCity.Unity
{
  public class BuildingUI : BuildingUIBase, IInSurvivorMovementModeUniqueStateListener, ILevelStateListener, INextUpgradeStateListener, IUpgradeStateListener, IDamageTargetListener, IGridRotatableStateListener, IBuildingGroupStateListener, IUpgradeFinishedStateListener, IBeingGatheredStateListener, IGatherResourceFinishedStateListener
  {
    public StringViews buildingTemplateIdViews;

    public BoolViews rotatableViews;

    public BoolViews upgradeViews;

    public BoolViews survivorSpotViews;

    public BoolViews damageViews;

    public IntViews levelViews;

    public BoolViews isPlayerBuildingViews;

    /// <summary>
    /// Upgrade and gather each count as a running activity. They share one finished flag, so
    /// whichever finished notification came last wins.
    /// </summary>
    private bool isUpgrade = false;
    private bool isGather = false;

    private bool isInSurvivorMovementMode = false;

    private bool hasNextUpgrade = false;

    private bool isUpgradeOrGatherFinished = false;

    /// <summary>
    /// Last reported level, used to compute the target level sent on upgrade clicks.
    /// </summary>
    private int level = 0;


    public override void InitializeBuildingListener(CoreEntityId identifier, UIEntity listener)
    {
      listener.ReplaceNextUpgradeStateListener(identifier, this);
      listener.ReplaceInSurvivorMovementModeUniqueStateListener(this);
      listener.ReplaceUpgradeStateListener(identifier, this);
      listener.ReplaceDamageTargetListener(identifier, this);
      listener.ReplaceGridRotatableStateListener(identifier, this);
      listener.ReplaceLevelStateListener(identifier, this);
      listener.ReplaceBuildingGroupStateListener(identifier, this);
      listener.ReplaceUpgradeFinishedStateListener(identifier, this);
      listener.ReplaceBeingGatheredStateListener(identifier, this);
      listener.ReplaceGatherResourceFinishedStateListener(identifier, this);
    }

    public void UpgradeChanged(GameTime startUpgrade, GameTime endUpgrade, string upgradeResource)
    {
      // A new upgrade clears the finished flag so the rush button can reappear.
      this.isUpgrade = true;
      isUpgradeOrGatherFinished = false;
      NotifyUpgradeOrGatherViews();
    }

    public void UpgradeRemoved()
    {
      this.isUpgrade = false;
      NotifyUpgradeOrGatherViews();
    }

    public void DamageAdded(CoreEntityId entityId, DamageComponent component)
    {
      this.damageViews.Value = true;
    }

    public void DamageRemoved(CoreEntityId entityId, DamageComponent component)
    {
      this.damageViews.Value = false;
    }

    public void IsInSurvivorMovementModeChanged(bool value)
    {
      // Entering movement mode hides the UI both through showUi and through the stored flag that
      // IsUiShown also checks.
      this.showUi = !value;
      isInSurvivorMovementMode = value;
      UpdateShowUi();
    }

    public void IsGridRotatableChanged(bool newValue)
    {
      this.rotatableViews.Value = newValue;
    }

    private void NotifyUpgradeOrGatherViews()
    {
      // Upgrade button: shown when a next upgrade exists and none is running. Rush button: shown
      // when the template allows rushing, an upgrade or gather is running and it is not finished.
      // For example, an unfinished upgrade with rushing enabled shows rush and hides upgrade, even
      // with a next upgrade available.
      this.upgradeViews.Value = hasNextUpgrade && !isUpgrade;
      this.rushBuildingViews.Value = isRushBuildingEnabled && (isUpgrade || isGather) && !isUpgradeOrGatherFinished;
    }

    protected override void BuildingHasChanged(BuildingId buildingId, BuildingClass buildingClass)
    {
      // Looks up by the stored building id, which the base class has already set to the new value
      // before calling this hook. The entity must carry a building template, and that template
      // must have balance values in the meta context.
      var entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(this.buildingId);
      var buildingTemplateId = entity.buildingTemplate.templateId;

      this.buildingTemplateIdViews.Value = buildingTemplateId.value;

      var metaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingBalanceValues(buildingTemplateId);

      this.isRushBuildingEnabled = metaEntity.buildingBalanceValues.value.meta.isRushBuilding;
      this.NotifyUpgradeOrGatherViews();

      // Survivor spots are offered only when at least one entity is registered as part of this
      // building.
      var countOfPartsAtBuildings = UnityContexts.SharedInstance.Contexts.core.GetEntitiesWithPartOfBuilding(buildingId).Count;
      this.survivorSpotViews.Value = countOfPartsAtBuildings > 0;

    }

    public override bool IsUiShown()
    {
      return this.showUi && hasDay && !isInSurvivorMovementMode;
    }

    public void OnRotateClick()
    {
      var buildingEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(this.buildingId);
      UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddRotateBuildingCommand(buildingEntity.id.value);
    }

    public void OnUpgradeClick()
    {
      // The PlayMaker globals are written before the action is created, so the building class and
      // target level are already set when the action is processed. For example, level 2 publishes
      // 3.
      FsmVariables.GlobalVariables.GetFsmEnum("CurrentBuildingType").Value = buildingClass;
      FsmVariables.GlobalVariables.GetFsmInt("ActiveUpgradeLevel").Value = level+1;
      UnityContexts.SharedInstance.Action.CreateEntity().AddUpgradeBuildingAction(this.RawValue);
    }

    public void OnSpotClick()
    {
      // Turns on the UI context's survivor movement mode, the state
      // IsInSurvivorMovementModeChanged reports.
      UnityContexts.SharedInstance.UI.isInSurvivorMovementMode = true;
    }

    public void OnRushBuildingClick()
    {
      // Repeats the balance-value check so a click cannot request a rush the template does not
      // allow.
      if (!isRushBuildingEnabled) {
        return;
      }
      UnityContexts.SharedInstance.Action.CreateEntity().AddRushBuildingAction(this.RawValue);
    }

    public void NextUpgradeChanged(TemplateId newNextBuildingTemplateId)
    {
      this.hasNextUpgrade = true;
      this.NotifyUpgradeOrGatherViews();
    }

    public void NextUpgradeRemoved()
    {
      this.hasNextUpgrade = false;
      this.NotifyUpgradeOrGatherViews();
    }

    public void LevelChanged(int newValue)
    {
      this.levelViews.Value = newValue;
      level = newValue;
    }

    public void LevelRemoved()
    {
      this.levelViews.Clear();
      // With no level, a later upgrade click publishes 1.
      level = 0;
    }

    protected override void CleanUp()
    {
      // Resets every activity flag so a reused view starts with no upgrade, gather or finish
      // state.
      isUpgrade = false;
      isGather = false;
      isInSurvivorMovementMode = false;
      hasNextUpgrade = false;
      isUpgradeOrGatherFinished = false;
      this.upgradeViews.Clear();
      this.survivorSpotViews.Clear();
      this.damageViews.Clear();
      this.rotatableViews.Clear();
      this.rushBuildingViews.Clear();
      this.buildingTemplateIdViews.Clear();
      this.levelViews.Clear();
      this.isPlayerBuildingViews.Clear();
    }

    void IBuildingGroupStateListener.BuildingGroupChanged(BuildingGroup newValue)
    {
      // True only for buildings in the Player group.
      this.isPlayerBuildingViews.Value = newValue == BuildingGroup.Player;
    }

    void IBuildingGroupStateListener.BuildingGroupRemoved()
    {
      this.isPlayerBuildingViews.Clear();
    }

    void IUpgradeFinishedStateListener.IsUpgradeFinishedChanged(bool newValue)
    {
      this.isUpgradeOrGatherFinished = newValue;
      this.NotifyUpgradeOrGatherViews();
    }

    void IBeingGatheredStateListener.BeingGatheredChanged(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
    {
      this.isGather = true;
      this.isUpgradeOrGatherFinished = false;
      this.NotifyUpgradeOrGatherViews();
    }

    void IBeingGatheredStateListener.BeingGatheredRemoved()
    {
      this.isGather = false;
      this.NotifyUpgradeOrGatherViews();
    }

    void IGatherResourceFinishedStateListener.IsGatherResourceFinishedChanged(bool newValue)
    {
      this.isUpgradeOrGatherFinished = newValue;
      this.NotifyUpgradeOrGatherViews();
    }
  }
}
