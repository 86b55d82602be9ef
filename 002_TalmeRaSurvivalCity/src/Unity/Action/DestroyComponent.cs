namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Marks an action entity to be destroyed.
	/// </summary>
	[ActionAttribute]
	public class DestroyComponent : Entitas.IComponent
	{
	}
}
