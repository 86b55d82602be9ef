namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when detection range is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DetectionRangeEventListenerComponent : Entitas.IComponent
    {
        public IDetectionRangeEventListener listener;
    }
}
