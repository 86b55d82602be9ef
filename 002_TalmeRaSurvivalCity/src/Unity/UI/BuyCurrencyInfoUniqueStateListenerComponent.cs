namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique buy currency info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class BuyCurrencyInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IBuyCurrencyInfoUniqueStateListener listener;
    }
}
