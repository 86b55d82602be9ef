namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique switch facebook account UI info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SwitchFacebookAccountUIInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISwitchFacebookAccountUIInfoUniqueStateListener listener;
    }
}
