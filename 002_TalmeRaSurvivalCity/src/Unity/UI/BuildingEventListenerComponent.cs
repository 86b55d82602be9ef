namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when building is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class BuildingEventListenerComponent : Entitas.IComponent
    {
        public IBuildingEventListener listener;
    }
}
