namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Marks an action that may become active while the game is paused.
	/// </summary>
	[ActionAttribute]
	public class ActiveOnPauseComponent : Entitas.IComponent
	{
	}
}
