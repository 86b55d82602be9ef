namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a get map info command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class GetMapInfoCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IGetMapInfoCommandGroupEventListener listener;
    }
}
