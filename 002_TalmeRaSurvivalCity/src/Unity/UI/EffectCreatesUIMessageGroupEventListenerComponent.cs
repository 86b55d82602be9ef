namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding effect creates UI message change as a group.
    /// </summary>
    [global::UIAttribute]
    public class EffectCreatesUIMessageGroupEventListenerComponent : Entitas.IComponent
    {
        public IEffectCreatesUIMessageGroupEventListener listener;
    }
}
