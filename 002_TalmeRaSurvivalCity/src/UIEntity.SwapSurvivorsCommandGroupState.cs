/*
 * Gives a UI entity typed accessors for its swap-survivors command-group event listener. The
 * listener lives in a single-field component kept at
 * UIComponentsLookup.SwapSurvivorsCommandGroupEventListener and is managed through Add, Replace
 * and Remove.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    public SwapSurvivorsCommandGroupEventListenerComponent swapSurvivorsCommandGroupEventListener
    {
        get
        {
            // Check hasSwapSurvivorsCommandGroupEventListener first where the slot may be empty; a
            // component of another type here fails the cast with InvalidCastException.
            return (SwapSurvivorsCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SwapSurvivorsCommandGroupEventListener);
        }
    }

    public bool hasSwapSurvivorsCommandGroupEventListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwapSurvivorsCommandGroupEventListener);
        }
    }

    public void AddSwapSurvivorsCommandGroupEventListener(ISwapSurvivorsCommandGroupEventListener newListener)
    {
        // One index variable drives both CreateComponent and AddComponent, which keeps the
        // component type and its slot paired.
        int index = UIComponentsLookup.SwapSurvivorsCommandGroupEventListener;
        var component = CreateComponent<SwapSurvivorsCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSwapSurvivorsCommandGroupEventListener(ISwapSurvivorsCommandGroupEventListener newListener)
    {
        int index = UIComponentsLookup.SwapSurvivorsCommandGroupEventListener;
        var component = CreateComponent<SwapSurvivorsCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSwapSurvivorsCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.SwapSurvivorsCommandGroupEventListener);
    }
}
