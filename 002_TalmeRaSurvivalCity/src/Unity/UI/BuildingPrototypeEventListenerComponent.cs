namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when building prototype is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class BuildingPrototypeEventListenerComponent : Entitas.IComponent
    {
        public IBuildingPrototypeEventListener listener;
    }
}
