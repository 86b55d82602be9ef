namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when past map of player is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class PastMapOfPlayerEventListenerComponent : Entitas.IComponent
    {
        public IPastMapOfPlayerEventListener listener;
    }
}
