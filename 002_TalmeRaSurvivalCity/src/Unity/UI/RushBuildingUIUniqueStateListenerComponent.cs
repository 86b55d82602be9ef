namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique rush building UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class RushBuildingUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IRushBuildingUIUniqueStateListener listener;
    }
}
