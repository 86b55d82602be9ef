/*
 * Stores a map id in the SwitchWorldMapWhenGetMapInfoResponseIsReceived component of a UI entity.
 * This single-field component is read, added, replaced and removed at one lookup index.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent switchWorldMapWhenGetMapInfoResponseIsReceived
    {
        get
        {
            return (SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent)GetComponent(UIComponentsLookup.SwitchWorldMapWhenGetMapInfoResponseIsReceived);
        }
    }

    public bool hasSwitchWorldMapWhenGetMapInfoResponseIsReceived
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchWorldMapWhenGetMapInfoResponseIsReceived);
        }
    }

    public void AddSwitchWorldMapWhenGetMapInfoResponseIsReceived(MapId newMapId)
    {
        int index = UIComponentsLookup.SwitchWorldMapWhenGetMapInfoResponseIsReceived;
        var component = CreateComponent<SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent>(index);
        // The map id is stored as given; nothing in this method checks that it names a known map.
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    public void ReplaceSwitchWorldMapWhenGetMapInfoResponseIsReceived(MapId newMapId)
    {
        int index = UIComponentsLookup.SwitchWorldMapWhenGetMapInfoResponseIsReceived;
        var component = CreateComponent<SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent>(index);
        // Calling this with a new id installs a fresh component that carries only that id, so the
        // earlier id is not kept in it.
        component.mapId = newMapId;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchWorldMapWhenGetMapInfoResponseIsReceived()
    {
        RemoveComponent(UIComponentsLookup.SwitchWorldMapWhenGetMapInfoResponseIsReceived);
    }
}
