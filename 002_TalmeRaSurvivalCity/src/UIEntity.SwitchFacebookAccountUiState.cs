/*
 * Keeps a display name and a level for the Facebook account switch on a UI entity. They sit in a
 * two-field component that Add and Replace install at the SwitchFacebookAccountUIInfo slot and
 * Remove clears.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchFacebookAccountUIInfoComponent switchFacebookAccountUIInfo
    {
        get
        {
            return (SwitchFacebookAccountUIInfoComponent)GetComponent(UIComponentsLookup.SwitchFacebookAccountUIInfo);
        }
    }

    public bool hasSwitchFacebookAccountUIInfo
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchFacebookAccountUIInfo);
        }
    }

    public void AddSwitchFacebookAccountUIInfo(string newDisplayName, int newLevel)
    {
        int index = UIComponentsLookup.SwitchFacebookAccountUIInfo;
        var component = CreateComponent<SwitchFacebookAccountUIInfoComponent>(index);
        // The name and level are copied in as passed; empty names and zero or negative levels pass
        // through unchecked.
        component.displayName = newDisplayName;
        component.level = newLevel;
        AddComponent(index, component);
    }

    public void ReplaceSwitchFacebookAccountUIInfo(string newDisplayName, int newLevel)
    {
        int index = UIComponentsLookup.SwitchFacebookAccountUIInfo;
        var component = CreateComponent<SwitchFacebookAccountUIInfoComponent>(index);
        // Both fields are rewritten, so a change to the level alone still needs the current name
        // passed in.
        component.displayName = newDisplayName;
        component.level = newLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchFacebookAccountUIInfo()
    {
        RemoveComponent(UIComponentsLookup.SwitchFacebookAccountUIInfo);
    }
}
