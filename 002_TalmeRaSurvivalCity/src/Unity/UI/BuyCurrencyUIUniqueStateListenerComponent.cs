namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique buy currency UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class BuyCurrencyUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IBuyCurrencyUIUniqueStateListener listener;
    }
}
