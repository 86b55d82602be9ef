namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique switch account UI info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SwitchAccountUIInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISwitchAccountUIInfoUniqueStateListener listener;
    }
}
