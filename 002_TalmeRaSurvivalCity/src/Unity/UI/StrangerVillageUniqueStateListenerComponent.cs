namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique stranger village changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StrangerVillageUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStrangerVillageUniqueStateListener listener;
    }
}
