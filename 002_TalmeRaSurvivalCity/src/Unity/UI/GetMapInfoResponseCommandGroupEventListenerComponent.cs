namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a get map info response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class GetMapInfoResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IGetMapInfoResponseCommandGroupEventListener listener;
    }
}
