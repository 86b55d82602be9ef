
/*
 * The current touches as an ITouchInfo array, plus a per-touch check for whether a touch is over
 * the UI.
 */
namespace TalmeRa.SurvivalCity.Unity.Input
{
    public interface ITouchInput
    {
        ITouchInfo[] Touches { get; }
        bool IsTouchOverUI(int touchId);
    }
}
