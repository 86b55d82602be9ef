namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique season changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SeasonUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISeasonUniqueStateListener listener;
    }
}
