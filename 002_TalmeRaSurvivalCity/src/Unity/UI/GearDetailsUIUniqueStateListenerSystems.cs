/*
 * Runs the unique gear-details-UI notifier, followed by the caller that pushes the current flag to
 * newly added listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsUIUniqueStateListenerSystems : Entitas.Systems
	{
		public GearDetailsUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext)
		{
			Add(new NotifyGearDetailsUIUniqueStateListenerOnChangeSystem(uIContext, uiContext));
			Add(new CallGearDetailsUIUniqueStateListenerInitializeSystem(uiContext, uIContext));
		}
	}
}
