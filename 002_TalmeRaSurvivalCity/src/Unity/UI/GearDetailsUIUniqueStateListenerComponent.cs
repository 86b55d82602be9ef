namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique gear details UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IGearDetailsUIUniqueStateListener listener;
    }
}
