/*
 * Shows the killed unit count from a unique UI state. The views are cleared before the listener is
 * added, and each change writes the new count.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class KilledUnitCounterBehaviour : UIListenerBaseBehaviour, IKilledUnitCountUniqueStateListener
{
	public IntViews killedUnitCount;

    protected override void BeforeInitialize()
    {
        killedUnitCount.Clear();
    }

    protected override void Initialize(UIEntity listener)
    {
        listener.AddKilledUnitCountUniqueStateListener(this);
    }

    public void KilledUnitCountChanged(int killedUnitCount)
    {
        this.killedUnitCount.Value = killedUnitCount;
    }

    /// <summary>
    /// Removal leaves the last shown count in place.
    /// </summary>
    public void KilledUnitCountRemoved()
    {
    }
}
