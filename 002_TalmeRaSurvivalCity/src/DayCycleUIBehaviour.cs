/*
 * Relays day-cycle state from UI listener callbacks to a PlayMaker state machine. Initialize
 * registers this object for six unique-state callbacks. The date is copied into a global PlayMaker
 * int. Night, morning preparation, survivor selection and start-day changes become FSM events.
 * Their names come from the public fields, except the survivor event, which is a fixed string.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using HutongGames.PlayMaker;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

public class DayCycleUIBehaviour : UIListenerBaseBehaviour, IDateUniqueStateListener, INightUniqueStateListener, IDayUniqueStateListener, IDayPreparationUIUniqueStateListener, IStartSurvivorSelectionUIUniqueStateListener, IStartDayUIUniqueStateListener
{
	public TalmeRa.SurvivalCity.Unity.PlayMakerEventHandler playMakerFSM;

	/// <summary>
	/// These names are looked up in PlayMaker at run time, so they must match the names defined
	/// there.
	/// </summary>
	public string currentDayVariableName = "Current_Day";
    public string startNightEventName = "StartNight";
    public string startMorningEventName = "StartMorning";
    public string startDayEventName = "StartDay";
    public string startDayUIEventName = "StartDayUI";

	protected override void BeforeInitialize()
	{
	}

	protected override void Initialize(UIEntity listener)
	{
		listener.AddDateUniqueStateListener(this);
		listener.AddNightUniqueStateListener(this);
		listener.AddDayUniqueStateListener(this);
		listener.AddDayPreparationUIUniqueStateListener(this);
		listener.AddStartSurvivorSelectionUIUniqueStateListener(this);
		listener.AddStartDayUIUniqueStateListener(this);
	}

	public void DateChanged(int day, long startUtcSeconds)
	{
		var dayVar = FsmVariables.GlobalVariables.GetFsmInt(this.currentDayVariableName);
		dayVar.Value = day;
	}

	public void DateRemoved()
	{
	}

	public void NightChanged(NightId nightId)
	{
		this.playMakerFSM.SendEvent(this.startNightEventName);
	}

	public void NightRemoved()
	{
	}

	public void IsDayChanged(bool day)
	{
		if (day)
		{
		}
	}

	public void IsDayPreparationUIChanged(bool newValue)
	{
        // Only the switch to true sends the morning event; turning the preparation UI off sends
        // nothing.
        if (newValue)
        {
            playMakerFSM.SendEvent(this.startMorningEventName);
        }
	}

	void IStartSurvivorSelectionUIUniqueStateListener.IsStartSurvivorSelectionUIChanged(bool newValue)
	{
		if (newValue)
		{
			this.playMakerFSM.SendEvent("GUI_SurvivorRestart");
		}
	}

	/// <summary>
	/// The event is sent on every change, whatever the new number is.
	/// </summary>
	void IStartDayUIUniqueStateListener.StartDayUIChanged(int newNumber)
	{
		this.playMakerFSM.SendEvent(this.startDayUIEventName);
	}

	void IStartDayUIUniqueStateListener.StartDayUIRemoved()
	{
	}
}
