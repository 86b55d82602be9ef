namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique defeat changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DefeatUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDefeatUniqueStateListener listener;
    }
}
