namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to select a category of the build menu.
	/// </summary>
	[ActionAttribute]
	public class SelectBuildMenuCategoryItemActionComponent : Entitas.IComponent
	{
		public BuildMenuCategoryType type;
	}
}
