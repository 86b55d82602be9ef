namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique survivors details window changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorsDetailsWindowUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISurvivorsDetailsWindowUniqueStateListener listener;
    }
}
