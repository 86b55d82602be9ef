namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Marks an action that its systems handle in this frame.
	/// </summary>
	[ActionAttribute]
	public class ActiveComponent : Entitas.IComponent
	{
	}
}
