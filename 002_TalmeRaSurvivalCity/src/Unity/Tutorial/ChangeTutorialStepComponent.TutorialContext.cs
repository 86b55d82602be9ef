/*
 * Tutorial-context component carrying an int step value for a tutorial step change.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial]
    public class ChangeTutorialStepComponent : Entitas.IComponent
    {
        public int value;
    }
}
