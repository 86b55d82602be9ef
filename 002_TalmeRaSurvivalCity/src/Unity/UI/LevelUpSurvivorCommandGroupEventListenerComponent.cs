namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a level up survivor command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class LevelUpSurvivorCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ILevelUpSurvivorCommandGroupEventListener listener;
    }
}
