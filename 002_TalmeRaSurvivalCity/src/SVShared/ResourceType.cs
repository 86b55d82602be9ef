/*
 * Seven resource kinds, from Food at 0 to WeaponParts at 6.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum ResourceType
    {
        Food,
        Wood,
        Ammo,
        Stone,
        Wire,
        Metal,
        WeaponParts,
    }
}
