namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms destroying a ruin.
	/// </summary>
	[ActionAttribute]
	public class ConfirmDestroyRuinActionComponent : Entitas.IComponent
	{
	}
}
