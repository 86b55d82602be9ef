namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a new mercenary response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class NewMercenaryResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public INewMercenaryResponseCommandGroupEventListener listener;
    }
}
