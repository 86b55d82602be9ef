public sealed partial class UIEntity {

    /// <summary>
    /// Reports presence by testing this slot. The flag carries no data of its own.
    /// </summary>
    public bool isSurvivorsDetailsWindow {
        get { return HasComponent(UIComponentsLookup.SurvivorsDetailsWindow); }
        set {
            // Acts only on a change, so repeated sets do nothing. For example, setting true while
            // already true makes the comparison false and nothing is added twice; setting false
            // while absent removes nothing.
            if (value != isSurvivorsDetailsWindow) {
                if (value) {
                    // Adds the survivorsDetailsWindowComponent instance instead of creating one
                    // through CreateComponent.
                    AddComponent(UIComponentsLookup.SurvivorsDetailsWindow, survivorsDetailsWindowComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SurvivorsDetailsWindow);
                }
            }
        }
    }
}
