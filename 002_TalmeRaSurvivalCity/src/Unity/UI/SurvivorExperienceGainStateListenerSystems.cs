/*
 * Groups the notify and initialize systems for survivor experience gain, so one Systems can add
 * both.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorExperienceGainStateListenerSystems : Systems {
		public SurvivorExperienceGainStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
			Add(new NotifySurvivorExperienceGainStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallSurvivorExperienceGainStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
