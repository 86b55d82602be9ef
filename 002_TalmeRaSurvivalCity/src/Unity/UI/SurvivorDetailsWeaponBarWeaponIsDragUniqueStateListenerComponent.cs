namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique survivor details weapon bar weapon is drag changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener listener;
    }
}
