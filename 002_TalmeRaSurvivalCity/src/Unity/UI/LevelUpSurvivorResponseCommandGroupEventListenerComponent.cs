namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a level up survivor response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class LevelUpSurvivorResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ILevelUpSurvivorResponseCommandGroupEventListener listener;
    }
}
