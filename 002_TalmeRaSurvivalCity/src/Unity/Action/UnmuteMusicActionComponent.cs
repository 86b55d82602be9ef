namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to unmute the music.
	/// </summary>
	[ActionAttribute]
	public class UnmuteMusicActionComponent : Entitas.IComponent
	{
	}
}
