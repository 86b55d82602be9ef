/*
 * Shows the player's gem amount: once the player-currencies flag turns true, the listener entity
 * from the base class is pointed at the player currencies core entity's gem state.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class PlayerCurrenciesGemUIBehaviour : UIListenerBaseBehaviour, IGemStateListener, IPlayerCurrenciesUniqueStateListener
	{
		public FloatViews gemViews;

		protected override void BeforeInitialize()
		{
			gemViews.Clear();
		}
		
		protected override void Initialize(UIEntity listener)
		{
			listener.AddPlayerCurrenciesUniqueStateListener(this);
		}
		
		/// <summary>
		/// Replace keeps one gem listener component on the entity even if the flag turns true more
		/// than once; false leaves the current binding.
		/// </summary>
		public void IsPlayerCurrenciesChanged(bool newValue)
		{
			if (newValue)
			{
				CoreEntityId coreEntityId = UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value;
				UIEntity uIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
				uIEntity.ReplaceGemStateListener(coreEntityId, this);
			}
		}
		
		void IGemStateListener.GemChanged(int newAmount)
		{
			gemViews.Value = newAmount;
		}
		
		/// <summary>
		/// Removing gems clears the display.
		/// </summary>
		void IGemStateListener.GemRemoved()
		{
			gemViews.Clear();
		}
	}
}
