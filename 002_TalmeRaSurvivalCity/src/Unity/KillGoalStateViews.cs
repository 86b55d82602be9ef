/*
 * Serializable Views collection of KillGoalStateView items keyed by UIEntityId.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

using System;

namespace TalmeRa.SurvivalCity.Unity {
	[Serializable]
	public class KillGoalStateViews : Views<KillGoalStateView, UIEntityId> {}
}
