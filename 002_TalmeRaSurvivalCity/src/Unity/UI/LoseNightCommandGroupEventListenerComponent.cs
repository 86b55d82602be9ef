namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a lose night command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class LoseNightCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ILoseNightCommandGroupEventListener listener;
    }
}
