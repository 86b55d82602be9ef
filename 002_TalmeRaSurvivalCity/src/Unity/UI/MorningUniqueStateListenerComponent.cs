namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique morning changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class MorningUniqueStateListenerComponent : Entitas.IComponent
    {
        public IMorningUniqueStateListener listener;
    }
}
