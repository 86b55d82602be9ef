namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to mute the sound.
	/// </summary>
	[ActionAttribute]
	public class MuteSoundActionComponent : Entitas.IComponent
	{
	}
}
