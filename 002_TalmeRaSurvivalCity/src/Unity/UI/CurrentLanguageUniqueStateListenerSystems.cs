/*
 * Pairs the language notify system, which reports changes, with the initialize system that hands
 * each newly added listener the current language.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class CurrentLanguageUniqueStateListenerSystems : Systems
{

	public CurrentLanguageUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyCurrentLanguageUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallCurrentLanguageUniqueStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
