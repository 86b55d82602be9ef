/*
 * Listener pair: change passes the WeaponId and its TemplateId together; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorWeaponStateListener
    {
        void SurvivorWeaponChanged(WeaponId newWeaponId, TemplateId newTemplateId);
        void SurvivorWeaponRemoved();
    }
}
