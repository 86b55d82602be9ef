/*
 * Reads, checks and adds a component holding two ints, value and totalSize, at the
 * TotalBundlesToLoad index of a UI entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TotalBundlesToLoadComponent totalBundlesToLoad
    {
        get
        {
            return (TotalBundlesToLoadComponent)GetComponent(UIComponentsLookup.TotalBundlesToLoad);
        }
    }

    public bool hasTotalBundlesToLoad
    {
        get
        {
            return HasComponent(UIComponentsLookup.TotalBundlesToLoad);
        }
    }

    public void AddTotalBundlesToLoad(int newValue, int newTotalSize)
    {
        int index = UIComponentsLookup.TotalBundlesToLoad;
        var component = CreateComponent<TotalBundlesToLoadComponent>(index);
        // Both ints are stored unchecked: AddTotalBundlesToLoad(3, 0) keeps value 3 and totalSize
        // 0.
        component.value = newValue;
        component.totalSize = newTotalSize;
        AddComponent(index, component);
    }
}
