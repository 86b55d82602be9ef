namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to give up the night.
	/// </summary>
	[ActionAttribute]
	public class LoseNightActionComponent : Entitas.IComponent
	{
	}
}
