/*
 * Selectable layers: buildings and constructions, survivor spots, survivors and weapons.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum SelectedLayerType
    {
        BuildingAndConstruction,
        SurvivorSpots,
        Survivors,
        Weapons
    }
}
