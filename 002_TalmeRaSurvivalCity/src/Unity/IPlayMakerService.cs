/*
 * Creates and removes popups, both identified by PlayMakerFsmEventType values.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IPlayMakerService
	{
        void CreatePopUp(PlayMakerFsmEventType eventName);
        void RemovePopUp(PlayMakerFsmEventType popUpName, PlayMakerFsmEventType eventName);
    }
}
