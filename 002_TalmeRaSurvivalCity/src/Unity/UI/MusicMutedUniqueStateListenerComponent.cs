namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique music muted changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class MusicMutedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IMusicMutedUniqueStateListener listener;
    }
}
