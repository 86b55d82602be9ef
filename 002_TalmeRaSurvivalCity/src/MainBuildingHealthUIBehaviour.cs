/*
 * Drives PlayMaker health bar state machines from the health of the main building, or of the main
 * target while one is set. Initialize adds health and max health listeners bound to the main
 * building and then runs the main target handler once, so the health listener is redirected
 * straight away if a target already exists. Each change writes PlayMaker global floats and then
 * sends events to the matching FSMs.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using HutongGames.PlayMaker;

public class MainBuildingHealthUIBehaviour : UIListenerBaseBehaviour, IHealthStateListener, IMaxHealthStateListener, IMainTargetEventListener
{
    public PlayMakerFSM playMakerCurrentHP;
    public PlayMakerFSM playMakerMaxHP;
    public PlayMakerFSM playMakerHPBar;

    protected override void BeforeInitialize()
    {
    }

    protected override void Initialize(UIEntity listener)
    {
        listener.AddMainTargetEventListener(this);
        var mainBuilding = EntityIdService.GetMainBuilding();

        // Max health stays bound to the main building; only the health listener is replaced later,
        // when the main target changes.
        listener.AddHealthStateListener(mainBuilding, this);
        listener.AddMaxHealthStateListener(mainBuilding, this);
        ((IMainTargetEventListener)this).MainTargetAddedOrRemoved(null);
    }

    void IMainTargetEventListener.MainTargetAddedOrRemoved(ICollection<CoreEntityId> entities)
    {
        var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        if (EntityIdService.HasMainTarget)
        {
            var mainBuilding = EntityIdService.GetMainTarget();
            // Replace swaps the one health listener component instead of adding a second, so only
            // one target feeds the bar.
            listenerEntity.ReplaceHealthStateListener(mainBuilding, this);
        }
        else
        {
            // Without a main target the health listener follows the main building again.
            listenerEntity.ReplaceHealthStateListener(EntityIdService.GetMainBuilding(), this);
        }
    }

	/// <summary>
	/// Both globals are written before any event is sent, so each FSM reads the new health and max
	/// health.
	/// </summary>
	public void MainBuildingChanged(float health, float maxHealth)
    {
        FsmVariables.GlobalVariables.GetFsmFloat("MB_HP_Current").Value = health;
        FsmVariables.GlobalVariables.GetFsmFloat("MB_Max_HP").Value = maxHealth;
        playMakerHPBar.SendEvent("refresh");
        playMakerCurrentHP.SendEvent("InflictDamage");
        playMakerMaxHP.SendEvent("Set_Max_HP");
    }

    public void HealthChanged(float health)
    {
        FsmVariables.GlobalVariables.GetFsmFloat("MB_HP_Current").Value = health;
        playMakerCurrentHP.SendEvent("InflictDamage");
        playMakerHPBar.SendEvent("refresh");
    }

    public void HealthRemoved()
    {
    }

    public void MaxHealthChanged(float maxHealth)
    {
        FsmVariables.GlobalVariables.GetFsmFloat("MB_Max_HP").Value = maxHealth;
        playMakerMaxHP.SendEvent("Set_Max_HP");
        playMakerHPBar.SendEvent("refresh");
    }

    public void MaxHealthRemoved()
    {
    }
}
