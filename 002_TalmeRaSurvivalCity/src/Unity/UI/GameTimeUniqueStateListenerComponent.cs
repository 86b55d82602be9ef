namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique game time changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class GameTimeUniqueStateListenerComponent : Entitas.IComponent
    {
        public IGameTimeUniqueStateListener listener;
    }
}
