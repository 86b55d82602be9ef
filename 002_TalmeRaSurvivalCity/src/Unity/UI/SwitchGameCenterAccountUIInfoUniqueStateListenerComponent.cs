namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique switch game center account UI info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SwitchGameCenterAccountUIInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISwitchGameCenterAccountUIInfoUniqueStateListener listener;
    }
}
