namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to close the gear details.
	/// </summary>
	[ActionAttribute]
	public class CloseGearDetailsActionComponent : Entitas.IComponent
	{
	}
}
