namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique sound muted changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SoundMutedUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISoundMutedUniqueStateListener listener;
    }
}
