namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when mercenary info is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MercenaryInfoEventListenerComponent : Entitas.IComponent
    {
        public IMercenaryInfoEventListener listener;
    }
}
