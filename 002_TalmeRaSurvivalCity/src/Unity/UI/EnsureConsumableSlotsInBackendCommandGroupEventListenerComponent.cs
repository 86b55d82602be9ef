namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a ensure consumable slots in backend command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class EnsureConsumableSlotsInBackendCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IEnsureConsumableSlotsInBackendCommandGroupEventListener listener;
    }
}
