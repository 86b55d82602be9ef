namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique worldmap UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class WorldmapUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IWorldmapUIUniqueStateListener listener;
    }
}
