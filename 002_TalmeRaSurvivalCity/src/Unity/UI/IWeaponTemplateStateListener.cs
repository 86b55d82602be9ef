/*
 * Declares two callbacks: one receives the new TemplateId, and the other takes nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWeaponTemplateStateListener
    {
        void WeaponTemplateChanged(TemplateId newValue);
        void WeaponTemplateRemoved();
    }
}
