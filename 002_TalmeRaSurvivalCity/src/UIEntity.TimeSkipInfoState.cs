/*
 * Holds time-skip details on a UI entity: a component with a seconds count and a Costs value. Add
 * or Replace build it at the TimeSkipInfo index, the properties read it, and Remove clears it.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TimeSkipInfoComponent timeSkipInfo
    {
        get
        {
            return (TimeSkipInfoComponent)GetComponent(UIComponentsLookup.TimeSkipInfo);
        }
    }

    public bool hasTimeSkipInfo
    {
        get
        {
            return HasComponent(UIComponentsLookup.TimeSkipInfo);
        }
    }

    public void AddTimeSkipInfo(long newSeconds, Costs newCosts)
    {
        int index = UIComponentsLookup.TimeSkipInfo;
        var component = CreateComponent<TimeSkipInfoComponent>(index);
        // Seconds is a long taken as passed, and zero or negative values are not rejected:
        // AddTimeSkipInfo(0, costs) stores 0.
        component.seconds = newSeconds;
        component.costs = newCosts;
        AddComponent(index, component);
    }

    public void ReplaceTimeSkipInfo(long newSeconds, Costs newCosts)
    {
        int index = UIComponentsLookup.TimeSkipInfo;
        var component = CreateComponent<TimeSkipInfoComponent>(index);
        component.seconds = newSeconds;
        component.costs = newCosts;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeSkipInfo()
    {
        RemoveComponent(UIComponentsLookup.TimeSkipInfo);
    }
}
