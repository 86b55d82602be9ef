namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when being gathered is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class BeingGatheredEventListenerComponent : Entitas.IComponent
    {
        public IBeingGatheredEventListener listener;
    }
}
