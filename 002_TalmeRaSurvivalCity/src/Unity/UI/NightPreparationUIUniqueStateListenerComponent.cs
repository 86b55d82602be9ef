namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique night preparation UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class NightPreparationUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public INightPreparationUIUniqueStateListener listener;
    }
}
