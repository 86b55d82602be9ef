/*
 * Reward reveal screen: a reward response command is grouped into loots keyed by loot id, each
 * holding its reward bags sorted by quality. The views are then driven step by step from outside
 * through NextLoot and NextRewardBag, which address loots and bags by index into this grouping.
 * The dictionary is the only state shared between the response handler and the two stepping
 * methods, so they must be called after a response has arrived.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class RewardUIBehaviour : UIListenerBaseBehaviour, IRewardResponseCommandGroupEventListener
	{
		/// <summary>
		/// Maps a loot id to a rarity shown as an int.
		/// </summary>
		public RarityDictionary lootRaritiyDictionary;
		/// <summary>
		/// Maps a loot id to its type string.
		/// </summary>
		public StringDictionary lootTypeDictionary;
		[Header("Loot Count")]
		public IntView[] lootCountViews;
		[Header("Loot Id and Reward Count")]
		public StringView[] lootIdViews;
		public IntViews lootRarirityViews;
		public StringViews lootTypeViews;
		public IntView[] rewardCountViews;
		public IntViews lootQualityViews;
		[Header("Reward Id, Quality and Amount")]
		public StringView[] rewardIdViews;
		public StringView[] rewardShortIdViews;
		public IntView[] rewardQualityViews;
		public IntView[] rewardAmountViews;
		public BoolViews newRewardViews;

		/// <summary>
		/// Rebuilt on each response; key position is what the lootNumber index refers to.
		/// </summary>
		Dictionary<string,List<RewardBag>> loots = new Dictionary<string, List<RewardBag>>();
		/// <summary>
		/// Clears every view so nothing from an earlier reward is shown before the first response.
		/// </summary>
		protected override void BeforeInitialize()
		{
			foreach(var lootCountView in lootCountViews)
			{
				lootCountView.Clear();
			}
			foreach (var lootIDView in lootIdViews)
			{
				lootIDView.Clear();
			}
			foreach(var rewardCountView in rewardCountViews)
			{
				rewardCountView.Clear();
			}
			foreach (var rewardIdView in rewardIdViews)
			{
				rewardIdView.Clear();
			}
			foreach (var rewardShortIdView in rewardShortIdViews)
			{
				rewardShortIdView.Clear();
			}
			foreach (var rewardQualityView in rewardQualityViews)
			{
				rewardQualityView.Clear();
			}
			foreach (var rewardAmountView in rewardAmountViews)
			{
				rewardAmountView.Clear();
			}
			lootRarirityViews.Clear();
			lootTypeViews.Clear();
			lootQualityViews.Clear();
			newRewardViews.Clear();
			
			Debug.Log("RewardDebug BeforeInitialize");
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.AddRewardResponseCommandGroupEventListener(this);
		}

		/// <summary>
		/// lootNumber must be below the loot count, else ElementAt throws. Sets the loot id and bag
		/// count views, looks up rarity and type by key, and resets the new-reward flag.
		/// </summary>
		public void NextLoot(int lootNumber)
		{
			string lootKey = loots.Keys.ElementAt(lootNumber);
			List<RewardBag> rewards = loots[lootKey];

			foreach (var lootIdView in lootIdViews)
			{
				lootIdView.RawValue = lootKey;
			}
			foreach (var rewardCountView in rewardCountViews)
			{
				rewardCountView.RawValue = rewards.Count;
			}

			lootRarirityViews.Value = (int)lootRaritiyDictionary.GetObject(lootKey);
			lootTypeViews.Value = lootTypeDictionary.GetObject(lootKey);
			newRewardViews.Value = false;
			Debug.Log($"RewardDebug NextLoot newRewardViews false lootNumber:{lootNumber}");
		}

		/// <summary>
		/// bagNumber indexes the sorted bag list of that loot; both indices must be in range.
		/// </summary>
		public void NextRewardBag(int lootNumber, int bagNumber)
		{
			string lootKey = loots.Keys.ElementAt(lootNumber);
			List<RewardBag> rewards = loots[lootKey];

			var reward = rewards[bagNumber];

			foreach (var rewardIdView in rewardIdViews)
			{
				rewardIdView.RawValue = reward.itemId.templateId;
			}
			foreach (var rewardShortIdView in rewardShortIdViews)
			{
				// Strips directory and extension, e.g. "items/sword.asset" becomes "sword".
				rewardShortIdView.RawValue = Path.GetFileNameWithoutExtension(reward.itemId.templateId);
			}
			foreach (var rewardQualityView in rewardQualityViews)
			{
				rewardQualityView.RawValue = (int)reward.quality;
			}
			foreach (var rewardAmountView in rewardAmountViews)
			{
				rewardAmountView.RawValue = reward.amount;
			}
			Debug.Log($"RewardDebug NextRewardBag lootNumber:{lootNumber},bagNumber:{bagNumber}");
		}

		/// <summary>
		/// Loots with the same id are merged. Example: entries A, A, B give two keys, A with two
		/// bags and B with one, so the loot count views show 2.
		/// </summary>
		public void RewardResponseCommandAdded(CommandEntityId entityId, RewardResponseCommandComponent component)
		{
			loots.Clear();
			foreach (var loot in component.value.loots)
			{
				if(!loots.ContainsKey(loot.id))
				{
					loots.Add(loot.id, new List<RewardBag>());
				}
				loots[loot.id].Add(loot.bag);
			}

			foreach(var kvp in loots)
			{
				// Each list is sorted by CompareRewardBagQuality, lowest quality first.
				kvp.Value.Sort(CompareRewardBagQuality);
			}

			foreach (var lootCountView in lootCountViews)
			{
				lootCountView.RawValue = loots.Count;
			}
			// Set true here and back to false by NextLoot.
			newRewardViews.Value = true;
			Debug.Log($"RewardDebug RewardResponseCommandAdded newRewardViews true");
		}
		/// <summary>
		/// Orders by quality value ascending. Example: qualities 3, 1, 2 sort to 1, 2, 3; equal
		/// qualities return 0, and List.Sort keeps no fixed order among them.
		/// </summary>
		int CompareRewardBagQuality(RewardBag bagA, RewardBag bagB)
		{
			var qualityValueA = (int)bagA.quality;
			var qualityValueB = (int)bagB.quality;

			if(qualityValueA == qualityValueB)
			{
				return 0;
			}

			if (qualityValueA > qualityValueB)
			{
				return 1;
			}

			return -1;
		}

		public void RewardResponseCommandRemoved(CommandEntityId entityId, RewardResponseCommandComponent component)
		{
		}
	}
}
