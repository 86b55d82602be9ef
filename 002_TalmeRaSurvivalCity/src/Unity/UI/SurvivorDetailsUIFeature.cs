/*
 * Groups the survivor details UI systems, running per-template row creation before the whole
 * weapon bar feature.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorDetailsUIFeature : Feature {
		public SurvivorDetailsUIFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext)
		{
			Add(new AddSurvivorDetailsSurvivorOnSurvivorDetailsUISystem(uiContext, coreContext));
			Add(new SurvivorDetailsWeaponBarFeature(uiContext, coreContext, metaContext, commandContext));
		}
	}
}
