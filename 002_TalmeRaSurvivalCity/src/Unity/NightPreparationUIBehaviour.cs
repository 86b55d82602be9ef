/*
 * Night preparation screen that fills its survivor slots from the UI entities carrying
 * assigned-survivor info and keeps the ammo and has-assigned-survivor views current. Init binds
 * slots, computes the initial has-assigned flag and creates one listener entity for load-night
 * commands, ammo consumption and changes to the assigned-survivor group; CleanUp releases slots
 * and destroys that entity. Button clicks and a new load-night command are turned into action
 * entities rather than handled here.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class NightPreparationUIBehaviour : UIMenu, ILoadNightCommandGroupEventListener, IAmmoConsumptionUniqueStateListener, IAssignedSurvivorInfoEventListener
	{
		public NightPreparationAssignableSurvivorSetup[] assignableSurvivors;
		public BoolViews enoughAmmoViews;
		public IntViews playerAmmoViews;
		public IntViews totalAmmoCostsViews;
		public BoolViews hasAssignedSurvivorViews;

		/// <summary>
		/// Id of the single listener entity created in Init; Empty after CleanUp.
		/// </summary>
		UIEntityId listenerEntityId;

		protected override void Init()
		{
			playerAmmoViews.Clear();
			totalAmmoCostsViews.Clear();
			hasAssignedSurvivorViews.Clear();

			var context = UnityContexts.SharedInstance.UI;
			// The wrapper exposes the group as UI entity ids, the form both the slot setup and
			// SetHasAssignedSurvivor take.
			var uIEntityGroup = context.GetGroup(UIMatcher.AssignedSurvivorInfo);
			var uIEntityIdGroupWrapper = new UIEntityIdGroupWrapper(uIEntityGroup, context);
			var enumerator = uIEntityIdGroupWrapper.GetEnumerator();

			// Slots are filled in enumeration order and any left over are switched off. Example:
			// three slots and two entities give the first two slots active and the third inactive
			// with an Empty id.
			for (int i = 0; i < assignableSurvivors.Length; i++)
			{
				if (enumerator.MoveNext())
				{
					assignableSurvivors[i].SetUp(true, enumerator.Current);
				}
				else
				{
					assignableSurvivors[i].SetUp(false, UIEntityId.Empty);
				}
			}

			SetHasAssignedSurvivor(uIEntityIdGroupWrapper);

			UIEntity listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
			listenerEntity.AddLoadNightCommandGroupEventListener(this);
			listenerEntity.AddAmmoConsumptionUniqueStateListener(this);
			listenerEntity.AddAssignedSurvivorInfoEventListener(this);
			// Stored so CleanUp can find and destroy this entity.
			listenerEntityId = listenerEntity.id.value;
		}

		protected override void CleanUp()
		{
			foreach (var assignableSurvivor in assignableSurvivors)
			{
				assignableSurvivor.CleanUp();
			}

			UIEntity listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();
				listenerEntityId = UIEntityId.Empty;
			}
		}

		public void OnCloseClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isCancelNightPreparationAction = true;
		}

		public void OnStartNightClick()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isStartNightAction = true;
		}

		/// <summary>
		/// A newly added load-night command is answered by queuing a confirm action; the command's
		/// data is not used.
		/// </summary>
		public void LoadNightCommandAdded(CommandEntityId entityId, LoadNightCommandComponent component)
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isConfirmNightPreparationAction = true;
		}
		
		public void LoadNightCommandRemoved(CommandEntityId entityId, LoadNightCommandComponent component)
		{
		}

		public void AmmoConsumptionChanged(int newValue)
		{
			CoreEntity coreEntity = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity;
			// Ammo is enough when stock is at least the cost; equal amounts count as enough. With
			// no ammo component it is never enough and the stock shows as zero.
			enoughAmmoViews.Value = coreEntity.hasAmmo && (!(coreEntity.ammo.amount < newValue));
			playerAmmoViews.Value = coreEntity.hasAmmo ? coreEntity.ammo.amount : 0;
			totalAmmoCostsViews.Value = newValue;
		}
		
		public void AmmoConsumptionRemoved()
		{
		}

		/// <summary>
		/// Runs when entities enter or leave the group, so the flag follows the current set.
		/// </summary>
		void IAssignedSurvivorInfoEventListener.AssignedSurvivorInfoAddedOrRemoved(ICollection<UIEntityId> uIEntities)
		{
			SetHasAssignedSurvivor(uIEntities);
		}

		/// <summary>
		/// True as soon as one entity has a non-empty survivor; an empty collection, or entities
		/// lacking the component or holding Empty, give false.
		/// </summary>
		private void SetHasAssignedSurvivor(ICollection<UIEntityId> uIEntities)
		{
			bool hasAssignedSurvivor = false;
			foreach (var uIEntityId in uIEntities)
			{
				UIEntity uIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(uIEntityId);
				if (uIEntity.hasAssignedSurvivorInfo && uIEntity.assignedSurvivorInfo.survivorId != SurvivorId.Empty)
				{
					hasAssignedSurvivor = true;
					break;
				}
			}

			hasAssignedSurvivorViews.Value = hasAssignedSurvivor;
		}
	}
}
