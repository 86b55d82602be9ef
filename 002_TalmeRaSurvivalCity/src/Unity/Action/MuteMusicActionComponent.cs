namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to mute the music.
	/// </summary>
	[ActionAttribute]
	public class MuteMusicActionComponent : Entitas.IComponent
	{
	}
}
