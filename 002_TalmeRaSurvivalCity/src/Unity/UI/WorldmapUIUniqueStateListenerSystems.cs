/*
 * Pairs the worldmap UI notify system with its initialize system, so listeners get the map id both
 * when they register and when it later changes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	using Entitas;

	public class WorldmapUIUniqueStateListenerSystems : Systems
	{
		public WorldmapUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyWorldmapUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallWorldmapUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
