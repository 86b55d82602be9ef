namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique skip time action changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SkipTimeActionUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISkipTimeActionUniqueStateListener listener;
    }
}
