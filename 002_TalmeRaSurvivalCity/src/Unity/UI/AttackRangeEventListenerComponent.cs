namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when attack range is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class AttackRangeEventListenerComponent : Entitas.IComponent
    {
        public IAttackRangeEventListener listener;
    }
}
