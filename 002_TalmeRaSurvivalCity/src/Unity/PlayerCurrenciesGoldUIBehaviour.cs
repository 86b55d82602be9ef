/*
 * Shows the player's gold in every gold view, binding to the player currencies core entity's gold
 * once the player-currencies flag turns true.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class PlayerCurrenciesGoldUIBehaviour : UIListenerBaseBehaviour, IGoldStateListener, IPlayerCurrenciesUniqueStateListener
	{
		public FloatView[] goldViews;
		
		protected override void BeforeInitialize()
		{
			foreach (var goldView in goldViews)
			{
				goldView.Clear();
			}
		}
		
		protected override void Initialize(UIEntity listener)
		{
			listener.AddPlayerCurrenciesUniqueStateListener(this);
		}
		
		/// <summary>
		/// Every view gets the same amount.
		/// </summary>
		public void GoldChanged(int amount)
		{
			foreach (var goldView in goldViews)
			{
				goldView.RawValue = amount;
			}
		}
		
		/// <summary>
		/// Removal of gold leaves the last amount shown.
		/// </summary>
		public void GoldRemoved()
		{
		}
		
		/// <summary>
		/// Same binding as for gems: Replace keeps one gold listener on the base listener entity,
		/// and false changes nothing.
		/// </summary>
		public void IsPlayerCurrenciesChanged(bool newValue)
		{
			if (newValue)
			{
				CoreEntityId coreEntityId = UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value;
				UIEntity uIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
				uIEntity.ReplaceGoldStateListener(coreEntityId, this);
			}
		}
	}
}
