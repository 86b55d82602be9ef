namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique evening changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class EveningUniqueStateListenerComponent : Entitas.IComponent
    {
        public IEveningUniqueStateListener listener;
    }
}
