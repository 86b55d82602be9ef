namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding main building destroyed change as a group.
    /// </summary>
    [global::UIAttribute]
    public class MainBuildingDestroyedGroupEventListenerComponent : Entitas.IComponent
    {
        public IMainBuildingDestroyedGroupEventListener listener;
    }
}
