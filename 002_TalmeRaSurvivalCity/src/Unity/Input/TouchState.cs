/*
 * Touch phases; Began is 0, so a default TouchState reads as Began.
 */
namespace TalmeRa.SurvivalCity.Unity.Input
{
    public enum TouchState
    {
        Began,
        Ended,
        Moved,
        Stayed
    }
}
