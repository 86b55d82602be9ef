namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when light area is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class LightAreaEventListenerComponent : Entitas.IComponent
    {
        public ILightAreaEventListener listener;
    }
}
