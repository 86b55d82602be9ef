namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to show or hide the frame counter.
	/// </summary>
	[ActionAttribute]
	public class ToggleShowFramesActionComponent : Entitas.IComponent
	{
	}
}
