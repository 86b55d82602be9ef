namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique player name changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PlayerNameUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPlayerNameUniqueStateListener listener;
    }
}
