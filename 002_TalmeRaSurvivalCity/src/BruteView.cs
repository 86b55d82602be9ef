/*
 * Mirrors a unit's enrage and enraged states into bool views. After the base unit setup, it clears
 * both view sets and registers itself on the UI listener entity for both states of the identified
 * entity. A change to the enrage state sets every view in the array to true, and its removal sets
 * them to false. The enraged state only ever sets its views true, because its removal does
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity
{	
	public class BruteView : UnitView, IEnrageStateListener, IEnragedStateListener 
	{
        public BoolView[] isEnrageViews;
        public BoolViews isEnragedViews;

        /// <summary>
        /// The three parameters are ignored, so any change, whatever its values, just marks every
        /// view as enraging.
        /// </summary>
        public void EnrageChanged(long x, float y, float z)
        {
            foreach (BoolView view in isEnrageViews)
            {
                view.RawValue = true;
            }
        }

        public void EnrageRemoved()
        {
            foreach (BoolView view in isEnrageViews)
            {
                view.RawValue = false;
            }
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            base.InitializeListener(identifier, listener);

            ClearViews(isEnrageViews);
            isEnragedViews.Clear();
            
            listener.ReplaceEnrageStateListener(identifier, this);
            listener.ReplaceEnragedStateListener(identifier, this);
        }

        void IEnragedStateListener.EnragedChanged(float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier)
        {
            isEnragedViews.Value = true;
        }

        void IEnragedStateListener.EnragedRemoved()
        {
        }        
    }
}
