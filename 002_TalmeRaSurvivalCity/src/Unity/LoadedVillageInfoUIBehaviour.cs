/*
 * Shows whether the loaded village is a stranger's village. The views are cleared before the
 * unique state listener is attached, and each change copies the flag into them.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadedVillageInfoUIBehaviour : UIListenerBaseBehaviour, IStrangerVillageUniqueStateListener
	{
		public BoolViews strangerVillageViews;

		protected override void BeforeInitialize()
		{
			strangerVillageViews.Clear();
        }

		protected override void Initialize(UIEntity listener)
		{
			listener.ReplaceStrangerVillageUniqueStateListener(this);
		}

		public void IsStrangerVillageChanged(bool newValue)
		{
			strangerVillageViews.Value = newValue;
		}
	}
}
