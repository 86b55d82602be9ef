/*
 * Extends the unit view with four charger flags, and each flag is copied from its state listener
 * straight into its own bool views.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ChargerView : UnitView,
        IRunningStateStateListener,
        IChargedStateStateListener,
        IChargingStateStateListener,
        IChargedAttackStateListener
    {
        public BoolViews RunningViews;
        public BoolViews ChargedViews;
        public BoolViews ChargingViews;
        public BoolViews ChargedAttackViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // The base registration runs first. The four views are then cleared so that values
            // from an earlier binding are not shown before the first change event arrives.
            base.InitializeListener(identifier, listener);

            RunningViews.Clear();
            ChargedViews.Clear();
            ChargingViews.Clear();
            ChargedAttackViews.Clear();

            listener.AddChargingStateStateListener(identifier, this);
            listener.AddRunningStateStateListener(identifier, this);
            listener.AddChargedStateStateListener(identifier, this);
            listener.AddChargedAttackStateListener(identifier, this);
        }

        /// <summary>
        /// Each handler copies only its own flag, so the four views can be true at the same time.
        /// </summary>
        public void IsChargedAttackChanged(bool newValue)
        {
            ChargedAttackViews.Value = newValue;
        }

        public void IsChargedStateChanged(bool newValue)
        {
            ChargedViews.Value = newValue;
        }

        public void IsChargingStateChanged(bool newValue)
        {
            ChargingViews.Value = newValue;
        }

        public void IsRunningStateChanged(bool newValue)
        {
            RunningViews.Value = newValue;
        }
    }
}
