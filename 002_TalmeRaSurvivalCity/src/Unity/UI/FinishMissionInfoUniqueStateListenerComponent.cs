namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique finish mission info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class FinishMissionInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IFinishMissionInfoUniqueStateListener listener;
    }
}
