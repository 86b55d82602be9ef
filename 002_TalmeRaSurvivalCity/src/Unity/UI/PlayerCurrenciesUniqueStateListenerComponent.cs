namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique player currencies changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PlayerCurrenciesUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPlayerCurrenciesUniqueStateListener listener;
    }
}
