namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a move entity command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class MoveEntityCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IMoveEntityCommandGroupEventListener listener;
    }
}
