namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique player level changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PlayerLevelUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPlayerLevelUniqueStateListener listener;
    }
}
