/*
 * Mirrors the defeat state and the restart choices into bound views, and turns button presses into
 * action entities. When a defeat appears, its restart costs are shown and an extra listener is
 * bound to the defeat entity to follow whether the player can afford the restart. When the defeat
 * goes away, the defeat-related views are reset and that listener is dropped. Main-building
 * destruction sets its own flag view, and so does the arrival of a restart-night or game-over
 * response command. RestartNight and LoseNight only create flagged action entities.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

public class DefeatUIBehaviour : UIListenerBaseBehaviour, IMainBuildingDestroyedGroupEventListener, IDefeatUniqueStateListener, IRestartNightResponseCommandGroupEventListener, IGameOverResponseCommandGroupEventListener, ICanAffordNightRestartStateListener
{
    [View(UIBindingNames.DefeatEvent)]
    public TriggerViews defeatViews;

    [View(UIBindingNames.IsDefeated)]
    public BoolViews isDefeatedViews;

    [View(UIBindingNames.NightRestartCosts)]
    public CostsViews nightRestartCostsViews;

    [View(UIBindingNames.CanAffordRestart)]
    public BoolViews canAffordRestartViews;

    [View(UIBindingNames.IsMainBuildingDestroyed)]
    public BoolViews isMainBuildingDestroyedViews;

    [View(UIBindingNames.ReceivedRestartNightResponse)]
    public BoolViews receivedRestartNightResponseViews;

    [View(UIBindingNames.ReceivedGameOverResponse)]
    public BoolViews receivedGameOverResponseViews;

    protected override void BeforeInitialize()
    {
        defeatViews.Clear();
        isDefeatedViews.Clear();
        nightRestartCostsViews.Clear();
        canAffordRestartViews.Clear();
        isMainBuildingDestroyedViews.Clear();
        receivedRestartNightResponseViews.Clear();
        receivedGameOverResponseViews.Clear();
    }

    protected override void Initialize(UIEntity listener)
    {
        listener.AddDefeatUniqueStateListener(this);
        listener.AddMainBuildingDestroyedGroupEventListener(this);
        listener.AddRestartNightResponseCommandGroupEventListener(this);
        listener.AddGameOverResponseCommandGroupEventListener(this);
    }

    #region IDefeatUniqueStateListener implementation

    /// <summary>
    /// Runs when the unique defeat state is set or changed. The defeat entity is read from the core
    /// context here, so it has to exist whenever this callback fires.
    /// </summary>
    void IDefeatUniqueStateListener.DefeatChanged(TalmeRa.SurvivalCity.SVShared.Costs nightRestartCosts)
    {
        defeatViews.Trigger();
        isDefeatedViews.Value = true;
        nightRestartCostsViews.Value = nightRestartCosts;
        CoreEntityId defeatId = UnityContexts.SharedInstance.Contexts.core.defeatEntity.id.value;

        // The affordability listener is attached to this behaviour's own UI listener entity, found
        // by listenerId. Replace is used so that a repeated change binds the listener to the
        // current defeat entity.
        var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        if (listener != null)
        {
            listener.ReplaceCanAffordNightRestartStateListener(defeatId, this);
        }
    }

    /// <summary>
    /// isMainBuildingDestroyedViews is left as it is, because it follows its own group events
    /// rather than the defeat state.
    /// </summary>
    void IDefeatUniqueStateListener.DefeatRemoved()
    {
        defeatViews.Clear();
        isDefeatedViews.Clear();
        nightRestartCostsViews.Clear();
        canAffordRestartViews.Clear();
        receivedRestartNightResponseViews.Clear();
        receivedGameOverResponseViews.Clear();

        var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        // The component exists only after a DefeatChanged, so this check skips removing a listener
        // that was never added.
        if (listener != null && listener.hasCanAffordNightRestartStateListener)
        {
            listener.RemoveCanAffordNightRestartStateListener();
        }
    }

    void IMainBuildingDestroyedGroupEventListener.MainBuildingDestroyedAdded(CoreEntityId entityId)
    {
        isMainBuildingDestroyedViews.Value = true;
    }

    void IMainBuildingDestroyedGroupEventListener.MainBuildingDestroyedRemoved(CoreEntityId entityId)
    {
        isMainBuildingDestroyedViews.Value = false;
    }

    void IRestartNightResponseCommandGroupEventListener.RestartNightResponseCommandAdded(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent component)
    {
        // Only the add is handled; once set, this flag stays true until DefeatRemoved clears it.
        receivedRestartNightResponseViews.Value = true;
    }

    void IRestartNightResponseCommandGroupEventListener.RestartNightResponseCommandRemoved(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent component)
    {
    }

    void IGameOverResponseCommandGroupEventListener.GameOverResponseCommandAdded(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent component)
    {
        receivedGameOverResponseViews.Value = true;
    }

    void IGameOverResponseCommandGroupEventListener.GameOverResponseCommandRemoved(CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent component)
    {
    }

    void ICanAffordNightRestartStateListener.IsCanAffordNightRestartChanged(bool newValue)
    {
        canAffordRestartViews.Value = newValue;
    }

    #endregion
    /// <summary>
    /// The action entity carries no data; the flag alone asks for a restart of the night.
    /// </summary>
    public void RestartNight()
    {
        UnityContexts.SharedInstance.Action.CreateEntity().isRestartNightAction = true;
    }

    public void LoseNight()
    {
        UnityContexts.SharedInstance.Action.CreateEntity().isLoseNightAction = true;
    }
}
