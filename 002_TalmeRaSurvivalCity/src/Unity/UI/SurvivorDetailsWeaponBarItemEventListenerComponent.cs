namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor details weapon bar item is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDetailsWeaponBarItemEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorDetailsWeaponBarItemEventListener listener;
    }
}
