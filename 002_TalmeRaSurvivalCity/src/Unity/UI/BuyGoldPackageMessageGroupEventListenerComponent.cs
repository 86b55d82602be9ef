namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding buy gold package message change as a group.
    /// </summary>
    [global::UIAttribute]
    public class BuyGoldPackageMessageGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyGoldPackageMessageGroupEventListener listener;
    }
}
