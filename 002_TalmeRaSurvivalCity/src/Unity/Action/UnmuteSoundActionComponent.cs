namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to unmute the sound.
	/// </summary>
	[ActionAttribute]
	public class UnmuteSoundActionComponent : Entitas.IComponent
	{
	}
}
