namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique start mission action changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StartMissionActionUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStartMissionActionUniqueStateListener listener;
    }
}
