/*
 * Receives the new boolean when the charged-attack flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IChargedAttackStateListener {
        void IsChargedAttackChanged(bool newValue);
    }
}
