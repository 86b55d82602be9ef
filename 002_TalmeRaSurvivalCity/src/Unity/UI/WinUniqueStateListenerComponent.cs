namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique win changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class WinUniqueStateListenerComponent : Entitas.IComponent
    {
        public IWinUniqueStateListener listener;
    }
}
