/*
 * Keeps the kill goal info views in step with a unique UI flag. The listener added in Initialize
 * reports visibility; the state views then get the id of the kill goal info entity or are cleared,
 * and the bool views follow the flag.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class KillGoalInfoUIBehaviour : UIListenerBaseBehaviour, IKillGoalInfoUniqueStateListener
{
	public BoolViews hasKillGoalViews;
	public KillGoalStateViews killGoalStateViews;

	protected override void BeforeInitialize()
	{
	}

	protected override void Initialize(UIEntity listener)
	{
        listener.AddKillGoalInfoUniqueStateListener(this);
	}

    void IKillGoalInfoUniqueStateListener.IsKillGoalInfoChanged(bool visible)
    {
        if (visible)
        {
            killGoalStateViews.Value = UnityContexts.SharedInstance.UI.killGoalInfoEntity.id.value;
        }
        else
        {
            killGoalStateViews.Clear();
        }

        hasKillGoalViews.Value = visible;
    }
}
