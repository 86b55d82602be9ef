/*
 * Stores Game Center switch-account display data, a name and a level, in one component on a UI
 * entity. The typed read, the presence check, Add, Replace and Remove are all bound to the
 * SwitchGameCenterAccountUIInfo index.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchGameCenterAccountUIInfoComponent switchGameCenterAccountUIInfo
    {
        get
        {
            return (SwitchGameCenterAccountUIInfoComponent)GetComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfo);
        }
    }

    public bool hasSwitchGameCenterAccountUIInfo
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfo);
        }
    }

    public void AddSwitchGameCenterAccountUIInfo(string newDisplayName, int newLevel)
    {
        int index = UIComponentsLookup.SwitchGameCenterAccountUIInfo;
        // The component is filled from the arguments before AddComponent, with no check on the
        // name or the level.
        var component = CreateComponent<SwitchGameCenterAccountUIInfoComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        AddComponent(index, component);
    }

    public void ReplaceSwitchGameCenterAccountUIInfo(string newDisplayName, int newLevel)
    {
        int index = UIComponentsLookup.SwitchGameCenterAccountUIInfo;
        var component = CreateComponent<SwitchGameCenterAccountUIInfoComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Takes no arguments and targets only the data index; the matching listener has its own Remove
    /// method.
    /// </summary>
    public void RemoveSwitchGameCenterAccountUIInfo()
    {
        RemoveComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfo);
    }
}
