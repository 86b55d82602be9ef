/*
 * Server response holding one reward bag from dismantling a weapon.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class DismantleWeaponResponse : IServerResponse
    {
        public RewardBag bag;
    }
}
