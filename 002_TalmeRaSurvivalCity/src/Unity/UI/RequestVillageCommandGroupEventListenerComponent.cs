namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request village command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestVillageCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestVillageCommandGroupEventListener listener;
    }
}
