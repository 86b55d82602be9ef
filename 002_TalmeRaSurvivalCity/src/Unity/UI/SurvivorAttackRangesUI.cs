/*
 * Spawns one SurvivorAttackRangeUI for each core entity with a survivor component and forwards
 * survivor add or remove events to the group base.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SurvivorAttackRangesUI : CoreEntityGroupStateView<SurvivorAttackRangeUI>,
		ISurvivorEventListener
	{
		protected override Entitas.IMatcher<CoreEntity> GetMatcher()
		{
			return CoreMatcher.AllOf(CoreMatcher.Survivor);
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.ReplaceSurvivorEventListener(this);
		}

		void ISurvivorEventListener.SurvivorAddedOrRemoved(ICollection<CoreEntityId> entities)
		{
			base.ComponentAddedOrRemoved(entities);
		}

		protected override void AdjustStateViewAfterSetup(SurvivorAttackRangeUI go)
		{
			// Resets each spawned view's world rotation to none after setup.
			go.transform.eulerAngles = Vector3.zero;
		}
	}
}
