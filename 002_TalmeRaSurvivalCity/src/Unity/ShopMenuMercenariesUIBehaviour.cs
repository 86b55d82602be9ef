/*
 * Mercenaries shop menu that shows whether a survivor spot is free and fires a trigger when a
 * new-survivor reward arrives. Init registers the two listeners on a listener entity and seeds
 * availability from the core survivor-limit flag; CleanUp destroys that entity so the next Init
 * creates a fresh one.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShopMenuMercenariesUIBehaviour : UIMenu, ISurvivorLimitReachedUniqueStateListener, INewSurvivorRewardUIUniqueStateListener
	{
		public BoolViews survivorSpotAvailabeForMercenaryViews;
		public TriggerViews triggerNewMercenaryViews;

		UIEntityId listenerEntityId;

		protected override void Init()
		{
			base.Init();

			survivorSpotAvailabeForMercenaryViews.Clear();
			triggerNewMercenaryViews.Clear();

			// Reuses the stored entity if it still exists, otherwise creates one.
			var uIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (uIEntity == null)
			{
				uIEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerEntityId = uIEntity.id.value;
			}
			uIEntity.AddSurvivorLimitReachedUniqueStateListener(this);
			uIEntity.AddNewSurvivorRewardUIUniqueStateListener(this);

			// Seeded once here; afterwards only IsSurvivorLimitReachedChanged updates it.
			survivorSpotAvailabeForMercenaryViews.Value = !UnityContexts.SharedInstance.Contexts.core.isSurvivorLimitReached;
		}

		protected override void CleanUp()
		{
			base.CleanUp();

			var uIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (uIEntity != null)
			{
				uIEntity.Destroy();
			}
			// Reset even when the entity was already gone.
			listenerEntityId = UIEntityId.Empty;
		}

		public void OnCloseClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isCancelPurchaseMercenaryAction = true;
		}

		/// <summary>
		/// Only a change to true fires the trigger; false is ignored.
		/// </summary>
		public void IsNewSurvivorRewardUIChanged(bool newValue)
		{
			if(newValue)
			{
				triggerNewMercenaryViews.Trigger();
			}
		}

		public void IsSurvivorLimitReachedChanged(bool newValue)
		{
			survivorSpotAvailabeForMercenaryViews.Value = !newValue;
		}
	}
}
