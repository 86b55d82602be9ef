namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms the preparation of the day.
	/// </summary>
	[ActionAttribute]
	public class ConfirmDayPreparationActionComponent : Entitas.IComponent
	{
	}
}
