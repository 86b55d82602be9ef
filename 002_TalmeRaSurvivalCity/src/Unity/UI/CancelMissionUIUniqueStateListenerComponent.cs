namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique cancel mission UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class CancelMissionUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public ICancelMissionUIUniqueStateListener listener;
    }
}
