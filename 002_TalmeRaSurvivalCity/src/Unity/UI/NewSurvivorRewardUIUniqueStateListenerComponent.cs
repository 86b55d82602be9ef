namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique new survivor reward UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class NewSurvivorRewardUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public INewSurvivorRewardUIUniqueStateListener listener;
    }
}
