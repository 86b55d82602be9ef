namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to open the gear details.
	/// </summary>
	[ActionAttribute]
	public class OpenGearDetailsActionComponent : Entitas.IComponent
	{
	}
}
