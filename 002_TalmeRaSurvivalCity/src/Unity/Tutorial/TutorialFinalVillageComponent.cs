/*
 * Groups building, survivor and consumable data arrays, stored by reference at index 7.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialFinalVillageComponent : global::Entitas.IComponent 
	{
		public BuildingData[] buildingsData;
		public SurvivorData[] survivorsData;
		public ConsumableData[] consumableData;
	}
}
