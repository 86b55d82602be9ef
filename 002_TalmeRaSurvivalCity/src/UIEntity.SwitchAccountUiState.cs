/*
 * Holds the account-switch display data on a UI entity. Add and Replace pack the display name,
 * level, social system id and switch action into one component at the SwitchAccountUIInfo slot.
 * The properties read that component back, and Remove clears it.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchAccountUIInfoComponent switchAccountUIInfo
    {
        get
        {
            return (SwitchAccountUIInfoComponent)GetComponent(UIComponentsLookup.SwitchAccountUIInfo);
        }
    }

    public bool hasSwitchAccountUIInfo
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchAccountUIInfo);
        }
    }

    /// <summary>
    /// No argument is validated, so a null name or a negative level is stored as given:
    /// AddSwitchAccountUIInfo(null, -1, ...) leaves displayName null and level at -1.
    /// </summary>
    public void AddSwitchAccountUIInfo(string newDisplayName, int newLevel, SocialSystemIds newSocialSystemId, SocialSwitchAction newSocialSwitchAction)
    {
        int index = UIComponentsLookup.SwitchAccountUIInfo;
        var component = CreateComponent<SwitchAccountUIInfoComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        AddComponent(index, component);
    }

    public void ReplaceSwitchAccountUIInfo(string newDisplayName, int newLevel, SocialSystemIds newSocialSystemId, SocialSwitchAction newSocialSwitchAction)
    {
        int index = UIComponentsLookup.SwitchAccountUIInfo;
        // All four fields are rewritten from the arguments, so a caller that changes only the
        // level must pass the other three again.
        var component = CreateComponent<SwitchAccountUIInfoComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchAccountUIInfo()
    {
        RemoveComponent(UIComponentsLookup.SwitchAccountUIInfo);
    }
}
