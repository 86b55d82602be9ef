namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique kill goal loot level changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalLootLevelUniqueStateListenerComponent : Entitas.IComponent
    {
        public IKillGoalLootLevelUniqueStateListener listener;
    }
}
