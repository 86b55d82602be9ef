/*
 * Data-free input flag marking an entity whose tap has timed out.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    [Input]
    public class TapTimeoutComponent : Entitas.IComponent
    {
    }
}
