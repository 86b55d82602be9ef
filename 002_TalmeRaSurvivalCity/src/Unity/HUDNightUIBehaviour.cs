/*
 * Night HUD that copies whether a night exists into hasNightViews through the night unique
 * listener and turns clicks into entities. The treasure shop button queues a pause action along
 * with the shop actions. Night spawning starts through the command context, not through an action.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
	public class HUDNightUIBehaviour : UIListenerBaseBehaviour, INightUniqueStateListener
    {
		public BoolViews hasNightViews;

		public void OnShopMenuTreasureClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isPauseAction = true;
            UnityContexts.SharedInstance.Action.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
            UnityContexts.SharedInstance.Action.CreateEntity().isShopMenuGoldAction = true;
        }

		public void OnStartNightSpawnClick()
		{
			UnityContexts.SharedInstance.Contexts.command.CreateEntity().isStartNightSpawnCommand = true;
		}

		protected override void BeforeInitialize()
		{
			hasNightViews.Clear();
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.ReplaceNightUniqueStateListener(this);
		}

		void INightUniqueStateListener.NightChanged(NightId newId)
		{
			// The night id is ignored; only whether a night exists is shown.
			hasNightViews.Value = true;
		}

		void INightUniqueStateListener.NightRemoved()
		{
			hasNightViews.Value = false;
		}
	}
}
