namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique start mission info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StartMissionInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStartMissionInfoUniqueStateListener listener;
    }
}
