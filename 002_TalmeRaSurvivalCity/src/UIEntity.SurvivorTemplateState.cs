/*
 * Lets a UI entity swap in or drop its survivor-template listener: Replace fills a new component
 * with the target entity id and the listener, then installs it at the lookup index that Remove
 * clears.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public void ReplaceSurvivorTemplateStateListener(CoreEntityId newTargetEntityId, ISurvivorTemplateStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorTemplateStateListener;
        var component = CreateComponent<SurvivorTemplateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorTemplateStateListener()
    {
        RemoveComponent(UIComponentsLookup.SurvivorTemplateStateListener);
    }
}
