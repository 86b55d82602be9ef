/*
 * Mirrors the kill goal window's visibility flag into views. When the window is shown, the state
 * views get the id of the kill goal window entity; when it is hidden, they are cleared, and the
 * bool views always take the flag.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class KillGoalProgressUIBehaviour : UIListenerBaseBehaviour, IKillGoalWindowUniqueStateListener
{
	public BoolViews hasKillGoalViews;
	public KillGoalStateViews killGoalStateViews;

	protected override void BeforeInitialize()
	{
    }

	protected override void Initialize(UIEntity listener)
	{
        listener.AddKillGoalWindowUniqueStateListener(this);
	}

    void IKillGoalWindowUniqueStateListener.IsKillGoalWindowChanged(bool visible)
    { 
        if (visible)
        {
            killGoalStateViews.Value = UnityContexts.SharedInstance.UI.killGoalWindowEntity.id.value;
        }
        else
        {
            killGoalStateViews.Clear();
        }

        hasKillGoalViews.Value = visible;
    }
}
